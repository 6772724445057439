/*
 * Carries a racket and ball snapshot over GGNetwork: Send writes the fields as one MRacketPos
 * message and Deserialize reads them back, then stamps the local arrival time.
 */
using UnityEngine;

public struct MRacketPos {
    public Vector3 racketPosition;
    public Vector3 ballPos;
    public float ballFlightTime;
    public int playerThatHitBall;
    /// <summary>
    /// Never sent over the network; Deserialize fills it from the receiver's own clock.
    /// </summary>
    public float receivedTimestamp;
    public float realTime;
    public int pingTime;

    public void Send(GGNetwork network) {
        network.BeginWrite(GGNetworkMessageType.MRacketPos);
        network.AddVector3(racketPosition);
        network.AddVector3(ballPos);
        network.AddFloat(ballFlightTime);
        network.AddInt(playerThatHitBall);
        network.AddFloat(realTime);
        network.AddInt(pingTime);
        network.EndWrite();

        network.Send(false, 1);
    }

    public void Deserialize(GGNetwork network) {
        // Reads must follow the exact order Send writes, or every later field picks up the wrong
        // bytes.
        racketPosition = network.GetVector3();
        ballPos = network.GetVector3();
        ballFlightTime = network.GetFloat();
        playerThatHitBall = network.GetInt();
        realTime = network.GetFloat();
        pingTime = network.GetInt();
        receivedTimestamp = Time.realtimeSinceStartup;
    }
}
