using System;
using System.Linq;
using System.Threading.Tasks;
using BasePanel.Commands.Execute;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;
using BasePanel.Encryption;
using BasePanel.PacketWrappers;
using BasePanel.PanelAbstractions;
using BasePanel.Utils;
using Xunit;

public class PacketTests
{
    /// <summary>
    /// Answers each command with one prepared reply, framed as a panel frames it.
    /// </summary>
    class ReplyingConnector : IPanelConnector
    {
        public byte[] LastCommand;
        public byte[] ReplyBody;
        public event PanelStatusEvent StatusChanged;
        public bool Connected { get; set; } = true;
        public string Passcode { get; set; }
        public bool PanelTypesMatch { get; set; }
        public string PanelTypesName { get; set; }
        public Task<bool> ConnectAsync() { return Task.FromResult(true); }
        public bool Disconnect() { return true; }
        public Task<bool> PerformHandShakeAsync(string panelTypeStr) { return Task.FromResult(true); }
        public void SetValidHandler(ValidConnection func) { }
        public Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName) { return WriteAndGetResponseAsync(command, commandName, true); }
        public Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName, bool waitReply)
        {
            LastCommand = command;
            var wrapper = new Gv3Step2PacketWrapper();
            return Task.FromResult(waitReply ? wrapper.RemoveWrapper(wrapper.ApplyWrapper(ReplyBody)) : null);
        }
    }

    [Fact]
    public void Gv3Step2FrameHasSequenceHeaderAndChecksum()
    {
        byte[] body = { 0, 3, 0x1E, 0x10 };
        byte[] framed = new Gv3Step2PacketWrapper().ApplyWrapper(body);

        Assert.Equal(8, framed.Length);
        Assert.InRange(framed[0], 1, 255);
        Assert.Equal(new byte[] { 0, 0 }, framed.Skip(1).Take(2));
        Assert.Equal(body, framed.Skip(3).Take(4));
        Assert.Equal((byte)(0xFF - 0x31), framed[7]);
        Assert.Equal(body.Concat(new[] { framed[7] }), new Gv3Step2PacketWrapper().RemoveWrapper(framed));
    }

    [Fact]
    public void Gv3Step1FrameIsXorEncryptedAndDecryptsBack()
    {
        var wrapper = new Gv3Step1PacketWrapper { Encryptor = new ExclusiveOrEncryptionService { Passcode = "123456" } };
        byte[] body = { 0, 2, 0x33 };
        byte[] framed = wrapper.ApplyWrapper(body);

        Assert.Equal((byte)(body[2] ^ ((framed[0] + 0x56) & 0xFF)), framed[5]);
        Assert.Equal(new byte[] { 0, 2, 0x33, CheckSumCalculator.Calculate(body) }, wrapper.RemoveWrapper(framed));
    }

    [Fact]
    public async Task AreaStatusCommandAndReply()
    {
        var connector = new ReplyingConnector { ReplyBody = new byte[] { 0, 14, 0x0A, 1, 0, 0, 0, 0, 0, 3, 2, 0, 0, 0, 0 } };
        var command = new E0x44RequestAllAreaStatus(connector);
        await command.ExecuteAsync(true);

        Assert.Equal(new byte[] { 0, 2, 0x44 }, connector.LastCommand);
        Assert.True(command.Reply.Success);
        Assert.Equal(2, command.Reply.PanelAreaStatuses.Count);
        Assert.Equal((ArmingState)1, command.Reply.PanelAreaStatuses[0].State);
        Assert.False(command.Reply.PanelAreaStatuses[0].Trouble);
        Assert.True(command.Reply.PanelAreaStatuses[1].Trouble);
    }

    [Fact]
    public async Task VariableLengthCommandAndRefusedOrCorruptReplies()
    {
        var connector = new ReplyingConnector { ReplyBody = new byte[] { 0, 2, 0x02 } };
        var bypass = new E0x0BBypassPoints(connector);
        bypass.BuildPacket(new byte[] { 4, 7 });
        PanelReply reply = await bypass.ExecuteAsync(true);

        Assert.Equal(new byte[] { 0, 4, 0x0B, 4, 7 }, connector.LastCommand);
        Assert.Equal(PanelReplyType.Nak, reply.Type);
        Assert.False(reply.Success);

        var corrupt = new SimplePanelReply { RawPayload = new byte[] { 0, 2, 0x03, 0x00 } };
        Assert.Equal(ReplyError.CheckSumError, corrupt.Error);
        Assert.False(corrupt.Success);
    }
}
