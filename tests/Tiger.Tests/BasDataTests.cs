/*
 * Checks that device data survives conversion between objects, bytes and files. The first test
 * builds a two-vertex topology (a gate and a parametric EQ) with a 2×2 connection matrix, writes
 * it to a temporary file and reads it back. The others check the CRC-32 routine, a network message
 * round-trip through its marshalled bytes, and DCA name truncation. They also cover the dynamic
 * and parametric EQ parameter copies, and where scene-command fields land in the byte layout.
 */
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Tiger.bas.Core;
using Tiger.bas.Core.Topo_S;
using Xunit;

namespace Tiger.Tests
{
    public class BasDataTests
    {
        [Fact]
        public void TopologySurvivesFileRoundTrip()
        {
            var gate = new Gate_t(0) { ByPass = 1, GAttack = 12, GThresHold = -3000 };
            var peq = new ParamEqualizer_t(0) { ByPassAll = 1, PEQSectionNum = 8 };
            // Filter index 9 lies above the section count of 8, so the asserts below also show
            // that entries past the used sections are kept.
            peq.PEQFilter[9].FilterAttr.Freq = 16000;
            peq.PEQFilter[9].FilterAttr.Level = -450;
            var vertices = new AudProcr_t[2];
            vertices[0] = new AudProcr_t { PIndex = 8, PType = tagProcerType.emGate };
            vertices[0].SetAttribute(gate);
            vertices[1] = new AudProcr_t { PIndex = 67, PType = tagProcerType.emParamEQ, DspIndex = 1 };
            vertices[1].SetAttribute(peq);
            var ts = new topomatStruct_t
            {
                Topokey = 0x1234,
                TopoFileData = new topoGraph_t { VertexArray = vertices, TopoMatrix = new byte[] { 0, 1, 0, 0 } }
            };
            // GetTempFileName creates the file on disk, so the finally block deletes it even when
            // an assert fails.
            string file = Path.GetTempFileName();
            try
            {
                Assert.True(FileTopoConvert.TopomatToFile(file, ref ts));
                topomatStruct_t back = FileTopoConvert.FiletoTopomatStruct(file);

                Assert.Equal(0x1234u, back.Topokey);
                Assert.True(DataPack.CheckTopoValid(back.TopoFileData));
                AudProcr_t[] v = back.TopoFileData.VertexArray;
                Assert.Equal(2, v.Length);
                Assert.Equal(tagProcerType.emParamEQ, v[1].PType);
                Assert.Equal(67, v[1].PIndex);
                Assert.Equal(1u, v[1].DspIndex);
                // Each vertex's attributes come back as raw bytes in ProcrAttr and are
                // unmarshalled with the struct type that matches its PType.
                var gate2 = (Gate_t)DataPack.ToStruct(v[0].ProcrAttr, typeof(Gate_t));
                Assert.Equal(12, gate2.GAttack);
                Assert.Equal(-3000, gate2.GThresHold);
                var peq2 = (ParamEqualizer_t)DataPack.ToStruct(v[1].ProcrAttr, typeof(ParamEqualizer_t));
                Assert.Equal(8, peq2.PEQSectionNum);
                Assert.Equal(16000u, peq2.PEQFilter[9].FilterAttr.Freq);
                Assert.Equal(-450, peq2.PEQFilter[9].FilterAttr.Level);
                Assert.Equal(new byte[] { 0, 1, 0, 0 }, back.TopoFileData.TopoMatrix);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Crc32OfCheckStringIsStandard()
        {
            byte[] data = Encoding.ASCII.GetBytes("123456789");
            // 0xCBF43926 is the well-known CRC-32 check value for the ASCII string "123456789".
            Assert.Equal(0xCBF43926u, DataPack.CalCrc32(data, (uint)data.Length));
        }

        [Fact]
        public void NetMessageParsesBackFromItsBytes()
        {
            var msg = new Protocal.TagNetMsg();
            msg.MsgLen = 35;
            msg.MsgBuflen = 3;
            msg.MsgType = 0x61;
            msg.MsgTag = 7;
            msg.MsgAck = 0xA1B2C3D4;
            msg.msg_data = new byte[] { 1, 2, 3 };
            byte[] bytes = DataPack.ToBytes(msg);
            // 35 bytes is a 32-byte header plus the 3 data bytes, because MsgBuflen and msg_data
            // give the message its length.
            Assert.Equal(35, bytes.Length);
            // 0xD4 is the low byte of MsgAck 0xA1B2C3D4, so this shows MsgAck is stored
            // little-endian starting at offset 24.
            Assert.Equal(0xD4, bytes[24]);

            var back = (Protocal.TagNetMsg)DataPack.ToStruct(bytes, typeof(Protocal.TagNetMsg));
            Assert.Equal(0x61, back.MsgType);
            Assert.Equal(7, back.MsgTag);
            Assert.Equal(0xA1B2C3D4u, back.MsgAck);
            Assert.Equal(new byte[] { 1, 2, 3 }, back.msg_data);
        }

        [Fact]
        public void DcaNameOfSixteenChineseCharactersIsCutToItsField()
        {
            var dca = new Tiger.bas.DspParams.DCAer();
            // These are sixteen CJK characters, each taking 3 bytes in UTF-8.
            dca.DCAName.Value = "\u4E00\u4E8C\u4E09\u56DB\u4E94\u516D\u4E03\u516B\u4E5D\u5341\u4E00\u4E8C\u4E09\u56DB\u4E94\u516D";
            var dca_t = (DCACtrl_t)dca.FillAudioStruct();
            // The first 30 bytes of the name must equal the UTF-8 encoding of the first 10
            // characters, so the cut falls on a character boundary rather than splitting one.
            Assert.Equal(Encoding.UTF8.GetBytes(dca.DCAName.Value.Substring(0, 10)), dca_t.name.Take(30).ToArray());
        }

        [Fact]
        public void DynamicEqFilterKeepsBypassOnCopyAndLoad()
        {
            var deq = new Tiger.bas.DspParams.Equalizer_D();
            deq.dEQFilter[0].Attack.Value = 20;
            deq.dEQFilter[0].ByPass.Value = true;
            var copy = (Tiger.bas.DspParams.Equalizer_D)deq.Clone();
            Assert.True(copy.dEQFilter[0].ByPass.Value);

            var dev = new DynamicEqualizer_t(0);
            // ByPass = 1 in the device struct must load as a true bypass value.
            dev.DEQFilter[0] = new DEQAttr_t { Mode = 1, Threshold = 0, Ratio = 200, Effect = 12, Attack = 10, Release = 250, Frequency = 2000, QValue = 300, ByPass = 1 };
            var loaded = new Tiger.bas.DspParams.Equalizer_D();
            loaded.FillParams(dev);
            Assert.True(loaded.dEQFilter[0].ByPass.Value);
        }

        [Fact]
        public void ParametricEqCopyKeepsSectionCount()
        {
            var peq = new Tiger.bas.DspParams.Equalizer_P();
            // The section count is read back through FillAudioStruct on the clone, so it must
            // survive both the load and the copy.
            peq.FillParams(new ParamEqualizer_t(0) { PEQSectionNum = 5 });
            var copy = (Tiger.bas.DspParams.Equalizer_P)peq.Clone();
            Assert.Equal(5, ((ParamEqualizer_t)copy.FillAudioStruct()).PEQSectionNum);
        }

        [Fact]
        public void SceneCommandWritesCrossoverTypeAndSlopeAtTheirOffsets()
        {
            var scene = new Protocal.SceneCmdData();
            scene.initSceneCmd();
            scene.xoverType[0] = 2;
            scene.xoverSlope[0] = 3;
            byte[] bytes = scene.ToBytes(scene);
            // Marshal.OffsetOf gives each field's offset in the marshalled layout, so the test
            // does not depend on hard-coded positions.
            Assert.Equal(2, bytes[(int)Marshal.OffsetOf(typeof(Protocal.SceneCmdData), "xoverType")]);
            Assert.Equal(3, bytes[(int)Marshal.OffsetOf(typeof(Protocal.SceneCmdData), "xoverSlope")]);
        }
    }
}
