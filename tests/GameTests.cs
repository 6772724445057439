/*
 * Holds xUnit facts checking that GuiX groups wrap their blocks in matching GUILayout begin and
 * end calls, and that an MRacketPos sent on one linked MultiplayerService reads back equal on the
 * other.
 */
using UnityEngine;
using Xunit;

public class GameTests {
    [Fact]
    public void GroupsOpenAndCloseAroundTheirBlocksInOrder() {
        // GUILayout.calls is static and shared, so it is cleared before recording.
        GUILayout.calls.Clear();
        GuiX.Horizontal(() => {
            GuiX.VerticalStyled(new GUIStyle(), () => GUILayout.calls.Add("styled"));
            GuiX.VerticalStyled(null, () => GUILayout.calls.Add("unstyled"));
            GuiX.Vertical(() => GUILayout.calls.Add("plain"));
        });
        // A null style is expected to produce the unstyled BeginVertical.
        Assert.Equal(new[] {
            "BeginHorizontal", "BeginVerticalStyled", "styled", "EndVertical", "BeginVertical", "unstyled", "EndVertical",
            "BeginVertical", "plain", "EndVertical", "EndHorizontal" }, GUILayout.calls);
    }

    [Fact]
    public void RacketPositionArrivesOnTheLinkedSide() {
        var sender = new MultiplayerService();
        var receiver = new MultiplayerService { linkedSide = sender };
        sender.linkedSide = receiver;
        var sent = new MRacketPos {
            racketPosition = new Vector3(1, 2, 3), ballPos = new Vector3(4, 5, 6), ballFlightTime = 0.5f,
            playerThatHitBall = 1, receivedTimestamp = -1, realTime = 12.5f, pingTime = 40
        };
        sent.Send(new GGNetwork(sender));

        var network = new GGNetwork(receiver);
        Assert.Equal(GGNetworkMessageType.MRacketPos, network.BeginRead());
        var received = new MRacketPos();
        received.Deserialize(network);
        // receivedTimestamp is expected to be set on arrival rather than carried over from the
        // sent -1, so it is copied back before the remaining fields are compared.
        Assert.True(received.receivedTimestamp > 0);
        received.receivedTimestamp = sent.receivedTimestamp;
        Assert.Equal(sent, received);
    }
}
