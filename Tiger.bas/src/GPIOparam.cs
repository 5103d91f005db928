/*
 * Holds one GPIO channel's settings, with fields for both input and output behaviour, and packs
 * them into the device's gpiochan_t record. SetGPIOIn or SetGPIOOut fills default values for one
 * direction. SetDevGpioChnnInfo then uses GPIODirect and ControlType to pick which sub-setting to
 * serialise into a 72-byte parameter buffer, and sends the record to the current device through
 * Protocal. Only the sub-setting that matches ControlType is packed; the others are ignored.
 */
using System;

namespace Tiger.bas
{
    public struct GPIOparam
    {
        //0 is input     1  is output/
        public UInt32 index;
        public bool onoff;
        /// <summary>
        /// SetDevGpioChnnInfo treats 0 as input and 1 as output; any other value still sends a
        /// record, but its parameter buffer is all zero.
        /// </summary>
        public UInt32 GPIODirect;//in 0 ;out return 1;
        /// <summary>
        /// Cast to gpioInputType_e or gpioOutputType_e depending on GPIODirect, so the same number
        /// can mean different actions in the two directions.
        /// </summary>
        public UInt32 ControlType;
        //in
        //all
        public UInt32 Trigger;
        //out
        public UInt32 OutLevel;


        //GPIO input 
        public GPIOScene gScene;//0
        public GISetMix setMix;//2
        public GISetLevel setLevel;//3
        public GISetMute setMute;//4
        public GIUARTCmd setCmd;//5

        //GPIO output
        public GODisLevel disLevel;//7
        public GODisMute disMute;//9

        /// <summary>
        /// Set Default value of  GPIO input.
        /// </summary>
        public void SetGPIOIn()
        {
            // Resets index to 0, while SetGPIOOut leaves index and Trigger as they were; setMix,
            // setCmd and the output sub-settings are not touched here.
            this.index = 0;
            this.GPIODirect = 0;//in 0 ;out return 1;
            this.onoff = true;
            this.Trigger = 1;
            this.ControlType = 1;

            this.gScene.Scene = 0;
            this.setMute.Direct = 0;
            this.setMute.Channel = 0;

            this.setLevel.Channel = 0;
            this.setLevel.CtrlType = 1;
            this.setLevel.Direct = 1;
            this.setLevel.Step = 5;

        }

        /// <summary>
        /// Set Default value of  GPIO output.
        /// </summary>
        public void SetGPIOOut()
        {
            this.GPIODirect = 1;//in 0 ;out return 1;
            this.onoff = true;
            this.OutLevel = 0;
            this.ControlType = 0X81;

            this.disLevel.Channel = 0;
            this.disLevel.Direct = 0;
            // Becomes the short Limit of GoMeterLimit_t when the channel is an output of type
            // GO_METLIMIT.
            this.disLevel.Limit = -30;

            this.disMute.Direct = 0;
            this.disMute.Channel = 0;

        }

        public void SetDevGpioChnnInfo()
        {
            SubDevice.gpiochan_t tmp;
            tmp = new SubDevice.gpiochan_t();
            tmp.Index = index;

            // The device record stores the on/off flag as 1 or 0 rather than as a bool.
            tmp.On = (uint)(onoff ? 1 : 0);
            tmp.Direct = GPIODirect;


            tmp.Trigger = (SubDevice.gpioTrigType_e)Trigger;
            tmp.Type = ControlType;
            tmp.OutLevel = OutLevel;
            tmp.Buff = new Byte[72];

            // Starts as 72 zero bytes, so any direction or type with no packing case, such as
            // GO_SYSMUTE or GO_SYSFAILURE, sends an all-zero parameter buffer.
            byte[] Pbyte = new byte[72];

            if (GPIODirect == 0)
            {
                switch ((SubDevice.gpioInputType_e)ControlType)
                {
                    case SubDevice.gpioInputType_e.GI_SCENE:
                        {
                            SubDevice.GpioScene_t tp = new SubDevice.GpioScene_t();
                            tp.Group = (byte)gScene.group;
                            tp.Preset = (byte)gScene.Scene;
                            Pbyte = DataPack.ToBytes(tp);
                        } break;
                    case SubDevice.gpioInputType_e.GI_MIX:
                        {
                            SubDevice.GiMix_t tp = new SubDevice.GiMix_t();
                            tp.InputChn = (byte)setMix.InputChannel;
                            tp.OutputChn = (byte)setMix.OutputChannel;
                            Pbyte = DataPack.ToBytes(tp);
                        }
                        break;
                    case SubDevice.gpioInputType_e.GI_VOLUME:
                        {
                            SubDevice.GiVolume_t tp = new SubDevice.GiVolume_t();
                            tp.Tpye = (byte)setLevel.Direct;
                            tp.Channel = (byte)setLevel.Channel;
                            tp.Step = (byte)setLevel.Step;
                            tp.Up = (byte)setLevel.CtrlType;

                            Pbyte = DataPack.ToBytes(tp);
                            
                        }
                        break;
                    case SubDevice.gpioInputType_e.GI_MUTE:
                        {
                            SubDevice.GiMute_t tp = new SubDevice.GiMute_t();
                            tp.Tpye = (byte)setMute.Direct;
                            tp.Channel = (byte)setMute.Channel;
                            Pbyte = DataPack.ToBytes(tp);
                        }
                        break;
                    case SubDevice.gpioInputType_e.GI_UARTCMD:
                         {
                        SubDevice.UartCmd_t tp = new SubDevice.UartCmd_t(64);
                        tp.SerialNum = setCmd.SerialNum;
                        tp.Length = setCmd.Length;

                        // Clears Cmd and then copies at most tp.Cmd.Length bytes of setCmd.Cmd, so
                        // a longer command is truncated and a shorter one is zero-padded; Length
                        // is copied as given.
                        Array.Clear(tp.Cmd, 0,tp.Cmd.Length);
                        Array.Copy(setCmd.Cmd, 0, tp.Cmd, 0, setCmd.Cmd.Length > tp.Cmd.Length ? tp.Cmd.Length : setCmd.Cmd.Length);
                        Pbyte = DataPack.ToBytes(tp);
                    }  break;

                    default: break;
                }

            }
            else if (GPIODirect == 1)
            {
                switch ((SubDevice.gpioOutputType_e)ControlType)
                {
                    // These two output types take no parameters, so the buffer stays zero.
                    case SubDevice.gpioOutputType_e.GO_SYSMUTE: break;
                    case SubDevice.gpioOutputType_e.GO_SYSFAILURE:break;
                    // Output scenes reuse gScene, the same field the input GI_SCENE case reads.
                    case SubDevice.gpioOutputType_e.GO_SCENE:
                        {
                            SubDevice.GpioScene_t tp = new SubDevice.GpioScene_t();
                            tp.Group = (byte)gScene.group;
                            tp.Preset = (byte)gScene.Scene;
                            Pbyte = DataPack.ToBytes(tp);
                        } break;
                    case SubDevice.gpioOutputType_e.GO_METLIMIT:
                        {
                            SubDevice.GoMeterLimit_t tp = new SubDevice.GoMeterLimit_t();
                            tp.MeterTpye = (byte)disLevel.Direct;
                            tp.Channel = (byte)disLevel.Channel;
                            tp.Limit = (short)disLevel.Limit;
                            Pbyte = DataPack.ToBytes(tp);
                        } break;
                    case SubDevice.gpioOutputType_e.GO_MUTE:
                        {
                            SubDevice.GOMute_t tp = new SubDevice.GOMute_t();
                            tp.Tpye = (byte)disMute.Direct;
                            tp.Channel = (byte)disMute.Channel;
                            Pbyte = DataPack.ToBytes(tp);
                        } break;

                    default:
                        break;
                }

            }

            // Copies at most 72 bytes: a larger packed struct is cut off, and a smaller one leaves
            // the rest of Buff zero.
            Array.Copy(Pbyte, 0, tmp.Buff, 0, Pbyte.Length > tmp.Buff.Length ? tmp.Buff.Length : Pbyte.Length);

            // Needs DevManager.CurrentDevice to be non-null, because its IP is read to address the
            // request.
            Protocal.SetDevGpioChnnInfo(DevManager.CurrentDevice.IP, tmp);


        }

    }
}
