/*
 * Frames a message as a 4-byte int type header followed by fields written with BinaryWriter, and
 * hands the bytes to a MultiplayerService; reading reverses this. One side must call BeginWrite,
 * the Add methods, EndWrite and then Send, and the other BeginRead and then the Get methods in the
 * same field order.
 */
using System.IO;
using UnityEngine;

public class GGNetwork {
    MultiplayerService service;
    BinaryWriter writer;
    BinaryReader reader;
    byte[] message;

    public GGNetwork(MultiplayerService service) {
        this.service = service;
    }

    public void BeginWrite(GGNetworkMessageType messageType) {
        writer = new BinaryWriter(new MemoryStream());
        writer.Write((int)messageType);
    }

    public void AddVector3(Vector3 value) {
        writer.Write(value.x);
        writer.Write(value.y);
        writer.Write(value.z);
    }

    public void AddFloat(float value) {
        writer.Write(value);
    }

    public void AddInt(int value) {
        writer.Write(value);
    }

    public void EndWrite() {
        // ToArray returns a copy of the stream's bytes, so BeginWrite followed by one AddVector3
        // yields 4 + 12 = 16 bytes.
        message = ((MemoryStream)writer.BaseStream).ToArray();
    }

    public void Send(bool reliable, int channel) {
        service.SendMessage(reliable, channel, message);
    }

    public GGNetworkMessageType BeginRead() {
        byte[] received;
        // On an empty queue, received stays null and the MemoryStream constructor throws, so a
        // message must have arrived first.
        service.receivedMessages.TryDequeue(out received);
        reader = new BinaryReader(new MemoryStream(received));
        return (GGNetworkMessageType)reader.ReadInt32();
    }

    public Vector3 GetVector3() {
        return new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
    }

    public float GetFloat() {
        return reader.ReadSingle();
    }

    public int GetInt() {
        return reader.ReadInt32();
    }
}
