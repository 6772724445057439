/*
 * Runs both pieces by hand: it nests GUI groups and prints the GUILayout calls they recorded, then
 * links two MultiplayerService objects, sends an MRacketPos from one and prints the fields read
 * back on the other.
 */
using System;
using UnityEngine;

GuiX.Horizontal(() => {
    GuiX.VerticalStyled(new GUIStyle(), () => { });
    GuiX.VerticalStyled(null, () => { });
    GuiX.Vertical(() => { });
});
Console.WriteLine(string.Join("\n", GUILayout.calls));

var sender = new MultiplayerService();
var receiver = new MultiplayerService { linkedSide = sender };
// The link must go both ways, because SendMessage enqueues into linkedSide, and this line routes
// the send to receiver's queue.
sender.linkedSide = receiver;
new MRacketPos {
    racketPosition = new Vector3(1, 2, 3), ballPos = new Vector3(4, 5, 6), ballFlightTime = 0.5f,
    playerThatHitBall = 1, receivedTimestamp = -1, realTime = 12.5f, pingTime = 40
}.Send(new GGNetwork(sender));

var network = new GGNetwork(receiver);
Console.WriteLine(network.BeginRead());
var pos = new MRacketPos();
pos.Deserialize(network);
string Show(Vector3 v) => $"({v.x}, {v.y}, {v.z})";
Console.WriteLine($"racketPosition {Show(pos.racketPosition)}, ballPos {Show(pos.ballPos)}, ballFlightTime {pos.ballFlightTime}, " +
    $"playerThatHitBall {pos.playerThatHitBall}, realTime {pos.realTime}, pingTime {pos.pingTime}, receivedTimestamp {pos.receivedTimestamp}");
