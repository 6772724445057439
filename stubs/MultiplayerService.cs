// A stand-in for the real-time multiplayer service that links the two players: what one side sends
// lands in the received queue of the side it is linked to, on this machine.
using System.Collections.Concurrent;

public class MultiplayerService {
    public MultiplayerService linkedSide;
    public ConcurrentQueue<byte[]> receivedMessages = new ConcurrentQueue<byte[]>();

    public void SendMessage(bool reliable, int channel, byte[] message) {
        linkedSide.receivedMessages.Enqueue(message);
    }
}
