/*
 * Holds the settings of one GPIO channel and turns them into a device command. SetGpioIn or
 * SetGpioOut fills in defaults for one direction, and callers then adjust fields.
 * SetDevGpioChnnInfo then picks a payload struct from GpioDirect and ControlType, serializes it
 * with DataPack.ToBytes into a 72-byte buffer, and sends the whole channel record through Protocal
 * to the current device. GpiOparam is a struct, so these methods change only the instance they run
 * on; a copy read out of a property must be written back for the change to stick.
 */
using System;
using Tiger.bas.Core;
using static Tiger.bas.Core.Protocal;
using static Tiger.bas.Core.SubDevice;
namespace Tiger.bas.Manager
{
    public struct GpiOparam
    {
        public uint Index;
        public bool Onoff;
        public uint GpioDirect;
        public uint ControlType;

        //GPIO IN
        public uint Trigger;

        public GpioScene GScene;
        public GiSetMix SetMix;
        public GiSetLevel SetLevel;
        public GiSetMute SetMute;
        public GiuartCmd SetCmd;
        
        //GPIO OUT
        public uint OutLevel;


        public GoDisLevel DisLevel;
        public GoDisMute DisMute;


        /// <summary>
        /// Resets to input defaults: index 0, direction 0, enabled, trigger 1, control type 1,
        /// scene 0 and a level step of 5. Only the GScene, SetMute and SetLevel sub-fields are
        /// touched, so SetMix and SetCmd keep whatever they already held.
        /// </summary>
        public void SetGpioIn()
        {
            Index = 0; GpioDirect = 0; Onoff = true; Trigger = 1; ControlType = 1;
            GScene.Scene = 0; SetMute.Direct = 0; SetMute.Channel = 0;
            SetLevel.Channel = 0; SetLevel.CtrlType = 1; SetLevel.Direct = 1; SetLevel.Step = 5;
        }
        /// <summary>
        /// Output defaults: direction 1, enabled, output level 0, control type 129 and a meter
        /// limit of -30. Index and Trigger are left as they were, so a channel index set earlier
        /// survives this reset.
        /// </summary>
        public void SetGpioOut()
        {
            GpioDirect = 1; Onoff = true; OutLevel = 0;ControlType = 129;
            DisLevel.Channel = 0;DisLevel.Direct = 0;DisLevel.Limit = -30;
            DisMute.Direct = 0; DisMute.Channel = 0;
        }
        public void SetDevGpioChnnInfo()
        {
            // Onoff becomes 1 or 0, Trigger is cast straight to the trigger enum, and the record's
            // payload field is always a fresh 72-byte array.
            gpiochan_t gpiochannInfo = new gpiochan_t();
            gpiochannInfo.Index = Index;
            gpiochannInfo.On = Onoff ? (uint)1 : 0;
            gpiochannInfo.Direct = GpioDirect;
            gpiochannInfo.Trigger = (Tiger.bas.Core.SubDevice.gpioTrigType_e)Trigger;
            gpiochannInfo.Type = ControlType;
            gpiochannInfo.OutLevel = OutLevel;
            gpiochannInfo.Buff = new byte[72];

            // buf starts as 72 zero bytes. Any direction or control type that no case handles
            // therefore sends an all-zero payload, and so do GO_SYSMUTE and GO_SYSFAILURE.
            byte[] buf = new byte[72];
            // The direction is compared as a byte. A GpioDirect that is neither the input value
            // nor the output value skips both switches.
            if (GpioDirect == (byte)gpioDirect_e.GPIO_INPUT)
            {
                // ControlType is read as the input-type enum here and as the output-type enum
                // below, so the same number selects different payloads depending on direction.
                gpioInputType_e inputtype = (gpioInputType_e)ControlType;
                switch (inputtype)
                {
                    case gpioInputType_e.GI_SCENE:
                        GpioScene_t scene = new GpioScene_t();
                        scene.Group = (byte)GScene.Group;
                        scene.Preset = (byte)GScene.Scene;
                        buf = Tiger.bas.Core.DataPack.ToBytes(scene);
                        break;
                    case gpioInputType_e.GI_MIX:
                        GiMix_t Mix = new GiMix_t();
                        Mix.InputChn = (byte)SetMix.InputChannel;
                        Mix.OutputChn = (byte)SetMix.OutputChannel;
                        buf = Tiger.bas.Core.DataPack.ToBytes(Mix);
                        break;
                    case gpioInputType_e.GI_VOLUME:
                        GiVolume_t vol = new GiVolume_t();
                        // Each setting is narrowed to a byte, so values above 255 keep only their
                        // low eight bits; for example, a Step of 260 is sent as 4.
                        vol.Tpye = (byte)SetLevel.Direct;
                        vol.Channel = (byte)SetLevel.Channel;
                        vol.Step = (byte)SetLevel.Step;
                        vol.Up = (byte)SetLevel.CtrlType;
                        buf = Tiger.bas.Core.DataPack.ToBytes(vol);
                        break;
                    case gpioInputType_e.GI_MUTE:
                        GiMute_t Mute = new GiMute_t();
                        Mute.Tpye = (byte)SetMute.Direct;
                        Mute.Channel = (byte)SetMute.Channel;
                        buf = Tiger.bas.Core.DataPack.ToBytes(Mute);
                        break;
                    case gpioInputType_e.GI_UARTCMD:
                        // The command buffer is cleared and then filled with at most as many bytes
                        // as it holds. A longer SetCmd.Cmd is cut off, a shorter one is
                        // zero-padded, and a null SetCmd.Cmd makes Array.Copy throw. Length is
                        // copied as given and is not checked against the bytes actually kept.
                        UartCmd_t uart = new UartCmd_t(64);
                        uart.SerialNum = SetCmd.SerialNum;
                        uart.Length = SetCmd.Length;
                        Array.Clear(uart.Cmd, 0, uart.Cmd.Length);
                        Array.Copy(SetCmd.Cmd, 0, uart.Cmd, 0, SetCmd.Cmd.Length > uart.Cmd.Length ? uart.Cmd.Length : SetCmd.Cmd.Length);
                        buf = Tiger.bas.Core.DataPack.ToBytes(uart);
                        break;
                }
            }
            else if (GpioDirect == (byte)gpioDirect_e.GPIO_OUTPUT)
            {
                gpioOutputType_e outputtype = (gpioOutputType_e)ControlType;
                switch (outputtype)
                {
                    case gpioOutputType_e.GO_SYSMUTE:
                        break;
                    case gpioOutputType_e.GO_SYSFAILURE:
                        break;
                    case gpioOutputType_e.GO_SCENE:
                        GpioScene_t scene = new GpioScene_t();
                        scene.Group = (byte)GScene.Group;
                        scene.Preset = (byte)GScene.Scene;
                        buf = Tiger.bas.Core.DataPack.ToBytes(scene);
                        break;
                    case gpioOutputType_e.GO_METLIMIT:
                        GoMeterLimit_t limit = new GoMeterLimit_t();
                        limit.MeterTpye = (byte)DisLevel.Direct;
                        limit.Channel = (byte)DisLevel.Channel;
                        // The limit is narrowed to a short, so the -30 default from SetGpioOut is
                        // sent unchanged.
                        limit.Limit = (short)DisLevel.Limit;
                        buf = Tiger.bas.Core.DataPack.ToBytes(limit);
                        break;
                    case gpioOutputType_e.GO_MUTE:
                        GOMute_t mut = new GOMute_t();
                        mut.Tpye = (byte)DisMute.Direct;
                        mut.Channel = (byte)DisMute.Channel;
                        buf = Tiger.bas.Core.DataPack.ToBytes(mut);
                        break;

                }
            }            
            // Copies the serialized payload into the 72-byte field. Longer payloads are truncated,
            // and shorter ones leave zeros after their end.
            Array.Copy(buf, 0, gpiochannInfo.Buff, 0, buf.Length > gpiochannInfo.Buff.Length ? gpiochannInfo.Buff.Length : buf.Length);
            // The target is DevManager.CurrentDevice, which must be set; if it is null, reading
            // its Ip throws here.
            Protocal.SetDevGpioChnnInfo(Manager.DevManager.CurrentDevice.Ip , gpiochannInfo);

        }
    }
}
