/*
 * Wraps a native Dante control library through P/Invoke. CDeviceDll and CNetworkDll declare the
 * raw cdecl entry points, and CDevice and CNetwork each hold a native handle and pass it to every
 * call they forward. CNetwork creates its handle in its constructor and destroys it in its
 * finalizer. Devices and connections are read by count and index: GetDevice returns a raw handle
 * that CDevice can wrap, and GetConnect copies a native record into a Connect. Returned char
 * pointers are copied with PtrToStringAnsi, Int32 status results become bool by testing for
 * nonzero, and ConnectBase lets a caller match connections on their endpoints alone.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DanteDll
{
    /////////////////////////////
    /// CDeviceDll.cs
    /////////////////////////////
    public class CDeviceDll
    {
        /// <summary>
        /// Fills one channel record. The id, mute, enable and refLevel values come back through out
        /// parameters, while name and label are written into StringBuilder buffers that the caller
        /// supplies; the capacity of those buffers bounds what the native code can return.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Device_GetCh(IntPtr device, bool isRx, Int32 index, out Int32 id, StringBuilder name, StringBuilder label, out bool mute, out bool enable, out Int32 refLevel);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Device_GetChCount(IntPtr device, bool isRx);
        /// <summary>
        /// Returns a pointer to a native ANSI string rather than a managed string; the wrappers
        /// copy it with PtrToStringAnsi and never free the native buffer.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Device_GetName(IntPtr device);
        /// <summary>
        /// Returns the address of the model id, not the value itself; CDevice.GetModelId reads 8
        /// bytes from that address.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Device_GetModelId(IntPtr device);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Device_Rename(IntPtr device, String name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Device_GetVendor(IntPtr device);
        /// <summary>
        /// The IPv4 address comes back as a 32-bit integer, and nothing in this wrapper changes its
        /// byte order.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern UInt32 Device_GetIp(IntPtr device);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Device_GetTypesStr(IntPtr device);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Device_GetDefaultName(IntPtr device);
        /// <summary>
        /// Mute has separate Rx and Tx entry points; CDevice.SetChMuted picks between them by
        /// direction.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Device_SetRxChMuted(IntPtr device, Int32 channel, bool mute);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Device_SetTxChMuted(IntPtr device, Int32 channel, bool mute);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Device_SetTxChLabel(IntPtr device, Int32 channel, String name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Device_SetTxChEnabled(IntPtr device, Int32 channel, bool enable);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Device_SetTxChRefLevel(IntPtr device, Int32 channel, Int32 refLevel);
        /// <summary>
        /// Clearing is its own call rather than a special value passed to Device_SetTxChRefLevel.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Device_ClearTxChRefLevel(IntPtr device, Int32 channel);
        /// <summary>
        /// Receive channels take a name, while transmit channels take a label through
        /// Device_SetTxChLabel.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Device_SetRxChName(IntPtr device, Int32 channel, String name);
    };
    /// <summary>
    /// Managed view of one native device handle. It neither creates nor frees the handle, so the
    /// handle must stay valid for as long as this object is used; one source of such handles is
    /// CNetwork.GetDevice.
    /// </summary>
    public class CDevice
    {
        private IntPtr device_;
        public CDevice(IntPtr device)
        {
            device_ = device;
        }
        public String GetName()
        {
            // PtrToStringAnsi copies the text up to the first zero byte and returns null for a
            // zero pointer.
            return Marshal.PtrToStringAnsi(CDeviceDll.Device_GetName(device_));
        }
        public Int64 GetModelId()
        {
            // The native call hands back an address, and ReadInt64 reads the 64-bit value stored
            // there, so that address must be non-zero and readable.
            return Marshal.ReadInt64(CDeviceDll.Device_GetModelId(device_));
        }
        public void Rename(String name)
        {
            CDeviceDll.Device_Rename(device_, name);
        }
        public String GetVendorId()
        {
            return Marshal.PtrToStringAnsi(CDeviceDll.Device_GetVendor(device_));
        }
        public String GetTypesStr()
        {
            return Marshal.PtrToStringAnsi(CDeviceDll.Device_GetTypesStr(device_));
        }
        /// <summary>
        /// The raw 32-bit address is passed through unchanged.
        /// </summary>
        public uint GetIp()
        {
            return CDeviceDll.Device_GetIp(device_);
        }
        public String GetDefaultName()
        {
            return Marshal.PtrToStringAnsi(CDeviceDll.Device_GetDefaultName(device_));
        }
        /// <summary>
        /// isRx true counts receive channels and false counts transmit channels, matching the
        /// choice SetChMuted makes.
        /// </summary>
        public Int32 GetChCount(bool isRx)
        {
            return CDeviceDll.Device_GetChCount(device_, isRx);
        }
        /// <summary>
        /// Uses the device argument rather than the stored device_, so the instance's own handle
        /// plays no part in this method.
        /// </summary>
        public void GetCh(IntPtr device, bool isRx, Int32 index, out Int32 id, out String name, out String label, out bool mute, out bool enable, out Int32 refLevel)
        {
            // Each buffer has capacity 100, and the marshaler passes a native buffer of that size
            // for the name and label to be written into.
            StringBuilder s_name = new StringBuilder(100);
            StringBuilder s_label = new StringBuilder(100);

            CDeviceDll.Device_GetCh(device, isRx, index, out id, s_name, s_label, out mute, out enable, out refLevel);
            // Copies the filled buffers into strings for the out parameters.
            name = s_name.ToString();
            label = s_label.ToString();
        }
        public void SetChMuted(bool isRx, Int32 channel, bool mute)
        {
            // true routes to the receive mute import and false routes to the transmit one; the
            // channel index is passed unchanged either way.
            if(isRx)
                CDeviceDll.Device_SetRxChMuted(device_, channel, mute);
            else
                CDeviceDll.Device_SetTxChMuted(device_, channel, mute);
        }
        public void SetRxChName(Int32 channel, String name)
        {
            CDeviceDll.Device_SetRxChName(device_, channel, name);
        }
        public void SetTxChLabel(Int32 channel, String name)
        {
            CDeviceDll.Device_SetTxChLabel(device_, channel, name);
        }
        public void SetTxChEnabled(Int32 channel, bool value)
        {
            CDeviceDll.Device_SetTxChEnabled(device_, channel, value);
        }
        public void SetTxChRefLevel(Int32 channel, int value)
        {
            CDeviceDll.Device_SetTxChRefLevel(device_, channel, value);
        }

        public void ClearTxChRefLevel(Int32 channel)
        {
            CDeviceDll.Device_ClearTxChRefLevel(device_, channel);
        }
    }
    /////////////////////////////
    /// CNetworkDll.cs
    /////////////////////////////


    public class ConnectBase
    {
        /// <summary>
        /// Leaves src and dst null and both channel ids at 0, so the endpoints can be filled in
        /// field by field.
        /// </summary>
        public ConnectBase()
        {
            
        }

        /// <summary>
        /// Builds an endpoint-only description. When Connect.Equals is given a plain ConnectBase it
        /// compares exactly these four fields, so this form can serve as a match pattern.
        /// </summary>
        public ConnectBase(String src, Int32 srcChId, String dst, Int32 dstChId)
        {
            this.src = src;
            this.srcChId = srcChId;
            this.dst = dst;
            this.dstChId = dstChId;
        }
        public String src;     // source device name
        public Int32 srcChId;     // source channel index

        public String dst;     // destination device name, optionnal
        public Int32 dstChId;     // destination channel index
    };

    /// <summary>
    /// Managed copy of one native connection record, adding flow, slot, sub-source and format
    /// fields to the endpoint fields.
    /// </summary>
    public class Connect : ConnectBase
    {
        public Connect(IntPtr ptr)
        {
            // PtrToStructure copies the native record at ptr into a managed ConnectC, so ptr must
            // point at a valid record of that layout.
            var connect = (ConnectC)Marshal.PtrToStructure(ptr, typeof(ConnectC));

            // Each char pointer is copied into a new string, so later changes to the native record
            // do not alter this object.
            src = Marshal.PtrToStringAnsi(connect.src);
            srcChId = connect.srcChId;

            srcFlowId = connect.srcFlowId;
            slotId = connect.slotId;

            subSrc = Marshal.PtrToStringAnsi(connect.subSrc);
            subSrcChName = Marshal.PtrToStringAnsi(connect.subSrcChName);

            dst = Marshal.PtrToStringAnsi(connect.dst);
            dstChId = connect.dstChId;

            dstFlowId = connect.dstFlowId;

            sampleRate = connect.sampleRate;
            encoding = connect.encoding;
        }
        public int srcFlowId;  // source flow id

        public int slotId;  // rx slot id

        public String subSrc;    // source device name (after self in routing table)
        public String subSrcChName;  // source device channel name (after self in routing table)

        public int dstFlowId;  // destination flow id

        /// <summary>
        /// sampleRate and encoding are kept as plain integers; ToString prints them as
        /// Format=sampleRate/encoding.
        /// </summary>
        public int sampleRate;
        public int encoding;

        /// <summary>
        /// Compares at two levels. Because Connect derives from ConnectBase, a Connect argument is
        /// caught by the first branch and must match on all eleven fields. Any other ConnectBase is
        /// compared only on src, srcChId, dst and dstChId. For example, new
        /// ConnectBase("A",1,"B",2) equals a Connect with those endpoints whatever its slotId, flow
        /// ids or format. Strings are compared by value with ==, and null equals null.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(obj is Connect)
            {
                Connect connect = obj as Connect;
                return srcChId == connect.srcChId
                    && src == connect.src
                    && srcFlowId == connect.srcFlowId
                    && slotId == connect.slotId
                    && subSrcChName == connect.subSrcChName
                    && subSrc == connect.subSrc
                    && dstChId == connect.dstChId
                    && dst == connect.dst
                    && dstFlowId == connect.dstFlowId
                    && sampleRate == connect.sampleRate
                    && encoding == connect.encoding;
            }else if(obj is ConnectBase)
            {
                ConnectBase connect = obj as ConnectBase;
                return connect.src == src
                    && connect.srcChId == srcChId
                    && connect.dst == dst
                    && connect.dstChId == dstChId;
            }

            // A null argument or an unrelated type is never equal.
            return false;
        }

        public override string ToString()
        {
            // Example: src "Amp", srcChId 1, dst "Mix", dstChId 3, subSrc "Amp", subSrcChName
            // "Out1", srcFlowId 0, slotId 2, dstFlowId 5, sampleRate 48000 and encoding 24 give
            // "Amp/1=>Mix/3(Amp/Out1): srcFlowId=0 slotId=2 dstFlowId=5 Format=48000/24".
            return String.Format("{0}/{1}=>{2}/{3}({4}/{5}): srcFlowId={6} slotId={7} dstFlowId={8} Format={9}/{10}",
                src, srcChId,
                dst, dstChId,
                subSrc, subSrcChName,
                srcFlowId, slotId, dstFlowId, sampleRate, encoding);
        }
    };
    /// <summary>
    /// Raw imports for network-wide calls. Most of them address a device by its name string,
    /// whereas CDeviceDll works on a device handle.
    /// </summary>
    public class CNetworkDll
    {
        /// <summary>
        /// All timeouts are passed as Int32 values in seconds; CNetwork supplies defaults for the
        /// last four.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Network_Create(Int32 handleNum, Int32 requestLimit, Int32 reconfirmTimeOutSec, Int32 updateRoundTimeOutSec, Int32 openTimeOutSec, Int32 updateTimeOutSec);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_Destroy(IntPtr cNetwork);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintOpens(IntPtr cNetwork);
        /// <summary>
        /// Returns a pointer to a native connection record, which the Connect constructor copies.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Network_GetConnect(IntPtr cNetwork, int index);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Network_GetConnectCount(IntPtr cNetwork);
        /// <summary>
        /// Returns an Int32 status that CNetwork treats as true when it is nonzero.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Network_RetrieveConnects(IntPtr cNetwork);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_StoreConfig(IntPtr cNetwork, String device_name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_ClearConfig(IntPtr cNetwork, String device_name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_SetTxChRefLevel(IntPtr cNetwork, String device_name, Int32 channel, Int32 dbu);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_ClearTxChRefLevel(IntPtr cNetwork, String device_name, Int32 channel);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintRxFlows(IntPtr cNetwork, String device_name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintNames(IntPtr cNetwork, String device_name);
        /// <summary>
        /// Returns a char pointer, which CNetwork.GetName copies into a string.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Network_GetName(IntPtr cNetwork, String device_name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintTxChLabels(IntPtr cNetwork, String device_name, Int32 channel);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintTxLabel(IntPtr cNetwork, String device_name, Int32 id, bool detail);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintRxFlowErrors(IntPtr cNetwork, String device_name, Int32 channel);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_QueryCapabilities(IntPtr cNetwork, String device_name);
        /// <summary>
        /// The receive side is given as a device name and channel index, and the transmit side as a
        /// device name and a channel string.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_Subscribe(IntPtr cNetwork, String device_name, Int32 channel, String tx_device, String tx_channel);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_Update(IntPtr cNetwork, String device_name, Int32 component);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_Stale(IntPtr cNetwork, String device_name, Int32 component, Int32 channel);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_SetAes67Prefix(IntPtr cNetwork, String device_name, Int32 aes67_prefix);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_SetPerformance(IntPtr cNetwork, String device_name, Int32 performance, Int32 latency_us, Int32 fpp);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_Ping(IntPtr cNetwork, String device_name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_SetTxChEnabled(IntPtr cNetwork, String device_name, Int32 channel, bool enable);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_AddTxFlow(IntPtr cNetwork, String device_name, Int32 flow_id, Int32 num_slots, Int32 latency_us, Int32 fpp);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_DelTxFlow(IntPtr cNetwork, String device_name, Int32 id);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_ReplaceTxFlow(IntPtr cNetwork, String device_name, Int32 id);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_AddTxChLabel(IntPtr cNetwork, String device_name, Int32 channel, String name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_DelTxChLabel(IntPtr cNetwork, String device_name, Int32 channel, String name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_DelTxLabel(IntPtr cNetwork, String device_name, Int32 label_id);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_SetLoopback(IntPtr cNetwork, String device_name, bool on);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_Rename(IntPtr cNetwork, String device_name, String new_name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_SetRxChMuted(IntPtr cNetwork, String device_name, Int32 channel, bool mute);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_SetTxChMuted(IntPtr cNetwork, String device_name, Int32 channel, bool mute);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_SetRxChName(IntPtr cNetwork, String device_name, Int32 channel, String name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_UpdateRxFlowErrors(IntPtr cNetwork, String device_name, Int32 field_type, bool clear);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_SetLockdown(IntPtr cNetwork, String device_name, bool lockdown);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintRxChs(IntPtr cNetwork, String device_name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintTxChs(IntPtr cNetwork, String device_name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintDevice(IntPtr cNetwork, String device_name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintTxFlows(IntPtr cNetwork, String device_name);


        /// <summary>
        /// Returns an integer flag, which CNetwork reads as true when it is nonzero.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Network_GetNetworkChanged(IntPtr cNetwork);
        /// <summary>
        /// Locking and unlocking are exposed as two separate calls with nothing tying them
        /// together.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_DevicesLock(IntPtr cNetwork);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_DevicesUnlock(IntPtr cNetwork);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern Int32 Network_GetDeviceCount(IntPtr cNetwork);
        /// <summary>
        /// Returns a raw device handle of the kind the CDeviceDll imports take.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr Network_GetDeviceByIndex(IntPtr cNetwork, int index);

        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintDevices(IntPtr cNetwork);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)] public static extern void Network_PrintConnects(IntPtr cNetwork);
    }


    /// <summary>
    /// Owns one native network handle for the object's lifetime. The handle is created in the
    /// constructor, destroyed in the finalizer, and passed as the first argument to every import.
    /// </summary>
    public class CNetwork
    {
        private IntPtr cNetwork_;
        /// <summary>
        /// Defaults are a 2 s reconfirm, a 2 s update round, a 3 s open and a 5 s update timeout;
        /// handleNum and requestLimit have no default. The returned handle is stored without any
        /// check.
        /// </summary>
        public CNetwork(Int32 handleNum, Int32 requestLimit, Int32 reconfirmTimeOutSec = 2, Int32 updateRoundTimeOutSec = 2, Int32 openTimeOutSec = 3, Int32 updateTimeOutSec = 5)
        {
            cNetwork_ = CNetworkDll.Network_Create(handleNum, requestLimit, reconfirmTimeOutSec, updateRoundTimeOutSec, openTimeOutSec, updateTimeOutSec);
        }

        /// <summary>
        /// Frees the native handle only when the garbage collector finalizes this object. The class
        /// has no explicit release method, so when that happens is up to the collector.
        /// </summary>
        ~CNetwork()
        {
            CNetworkDll.Network_Destroy(cNetwork_);
        }

        /// <summary>
        /// The Print methods only forward the call; their output is produced by the native library.
        /// </summary>
        public void PrintOpens()
        {
            CNetworkDll.Network_PrintOpens(cNetwork_);
        }
        public Connect GetConnect(int index)
        {
            // Each call builds a fresh Connect copied from the native record at index, so objects
            // already returned do not change with later native updates.
            return new Connect(CNetworkDll.Network_GetConnect(cNetwork_, index));
        }
        public Int32 GetConnectCount()
        {
            return CNetworkDll.Network_GetConnectCount(cNetwork_);
        }
        public bool RetrieveConnects()
        {
            // Any nonzero native result becomes true.
            return CNetworkDll.Network_RetrieveConnects(cNetwork_) != 0;
        }
        public void StoreConfig(String devName)
        {
            CNetworkDll.Network_StoreConfig(cNetwork_, devName);
        }
        public void ClearConfig(String devName)
        {
            CNetworkDll.Network_ClearConfig(cNetwork_, devName);
        }
        public void SetTxChRefLevel(String devName, Int32 channel, Int32 dbu)
        {
            CNetworkDll.Network_SetTxChRefLevel(cNetwork_, devName, channel, dbu);
        }
        public void ClearTxChRefLevel(String devName, Int32 channel)
        {
            CNetworkDll.Network_ClearTxChRefLevel(cNetwork_, devName, channel);
        }
        public void PrintRxFlows(String devName)
        {
            CNetworkDll.Network_PrintRxFlows(cNetwork_, devName);
        }
        
        public void PrintNames(String devName)
        {
            CNetworkDll.Network_PrintNames(cNetwork_, devName);
        }
        public String GetName(String devName)
        {
            // Copies the native name string, or gives null if the native side returns a zero
            // pointer.
            return Marshal.PtrToStringAnsi(CNetworkDll.Network_GetName(cNetwork_, devName));
        }
        public void PrintTxChLabels(String devName, Int32 channel)
        {
            CNetworkDll.Network_PrintTxChLabels(cNetwork_, devName, channel);
        }
        public void PrintTxLabel(String devName, Int32 id, bool detail)
        {
            CNetworkDll.Network_PrintTxLabel(cNetwork_, devName, id, detail);
        }
        public void PrintRxFlowErrors(String devName, Int32 channel)
        {
            CNetworkDll.Network_PrintRxFlowErrors(cNetwork_, devName, channel);
        }
        public void QueryCapabilities(String devName)
        {
            CNetworkDll.Network_QueryCapabilities(cNetwork_, devName);
        }
        public void Subscribe(String devName, Int32 channel, String txDevice, String txChannel)
        {
            CNetworkDll.Network_Subscribe(cNetwork_, devName, channel, txDevice, txChannel);
        }
        public void Update(String devName, Int32 component)
        {
            CNetworkDll.Network_Update(cNetwork_, devName, component);
        }
        public void Stale(String devName, Int32 component, Int32 channel)
        {
            CNetworkDll.Network_Stale(cNetwork_, devName, component, channel);
        }
        public void SetAes67Prefix(String devName, Int32 aes67_prefix)
        {
            CNetworkDll.Network_SetAes67Prefix(cNetwork_, devName, aes67_prefix);
        }
        public void SetPerformance(String devName, Int32 performance, Int32 latency_us, Int32 fpp)
        {
            CNetworkDll.Network_SetPerformance(cNetwork_, devName, performance, latency_us, fpp);
        }
        public void Ping(String devName)
        {
            CNetworkDll.Network_Ping(cNetwork_, devName);
        }
        public void SetTxChEnabled(String devName, Int32 channel, bool enable)
        {
            CNetworkDll.Network_SetTxChEnabled(cNetwork_, devName, channel, enable);
        }
        public void AddTxFlow(String devName, Int32 flow_id, Int32 num_slots, Int32 latency_us, Int32 fpp)
        {
            CNetworkDll.Network_AddTxFlow(cNetwork_, devName, flow_id, num_slots, latency_us, fpp);
        }
        public void DelTxFlow(String devName, Int32 id)
        {
            CNetworkDll.Network_DelTxFlow(cNetwork_, devName, id);
        }
        public void ReplaceTxFlow(String devName, Int32 id)
        {
            CNetworkDll.Network_ReplaceTxFlow(cNetwork_, devName, id);
        }
        public void AddTxChLabel(String devName, Int32 channel, String name)
        {
            CNetworkDll.Network_AddTxChLabel(cNetwork_, devName, channel, name);
        }
        public void DelTxChLabel(String devName, Int32 channel, String name)
        {
            CNetworkDll.Network_DelTxChLabel(cNetwork_, devName, channel, name);
        }
        public void DelTxLabel(String devName, Int32 label_id)
        {
            CNetworkDll.Network_DelTxLabel(cNetwork_, devName, label_id);
        }
        public void SetLoopback(String devName, bool on)
        {
            CNetworkDll.Network_SetLoopback(cNetwork_, devName, on);
        }
        public void Rename(String devName, String new_name)
        {
            CNetworkDll.Network_Rename(cNetwork_, devName, new_name);
        }
        public void SetRxChMuted(String devName, Int32 channel, bool mute)
        {
            CNetworkDll.Network_SetRxChMuted(cNetwork_, devName, channel, mute);
        }
        public void SetTxChMuted(String devName, Int32 channel, bool mute)
        {
            CNetworkDll.Network_SetTxChMuted(cNetwork_, devName, channel, mute);
        }
        public void SetRxChName(String devName, Int32 channel, String name)
        {
            CNetworkDll.Network_SetRxChName(cNetwork_, devName, channel, name);
        }
        public void UpdateRxFlowErrors(String devName, Int32 field_type, bool clear)
        {
            CNetworkDll.Network_UpdateRxFlowErrors(cNetwork_, devName, field_type, clear);
        }
        public void SetLockdown(String devName, bool lockdown)
        {
            CNetworkDll.Network_SetLockdown(cNetwork_, devName, lockdown);
        }
        public void PrintRxChs(String devName)
        {
            CNetworkDll.Network_PrintRxChs(cNetwork_, devName);
        }
        public void PrintTxChs(String devName)
        {
            CNetworkDll.Network_PrintTxChs(cNetwork_, devName);
        }
        public void PrintDevice(String devName)
        {
            CNetworkDll.Network_PrintDevice(cNetwork_, devName);
        }
        public void PrintTxFlows(String devName)
        {
            CNetworkDll.Network_PrintTxFlows(cNetwork_, devName);
        }


        public bool GetNetworkChanged()
        {
            // Any nonzero native value becomes true.
            return CNetworkDll.Network_GetNetworkChanged(cNetwork_) != 0;
        }
        public void DevicesLock()
        {
            // Forwarded as-is. Nothing here pairs a lock with an unlock, so a caller that locks
            // must also unlock, including when an exception is thrown in between.
            CNetworkDll.Network_DevicesLock(cNetwork_);
        }
        public void DevicesUnlock()
        {
            CNetworkDll.Network_DevicesUnlock(cNetwork_);
        }
        public int GetDeviceCount()
        {
            return CNetworkDll.Network_GetDeviceCount(cNetwork_);
        }
        public IntPtr GetDevice(int index)
        {
            // Returns the raw handle rather than a CDevice; wrapping it with new CDevice(handle)
            // gives access to the per-device calls.
            return CNetworkDll.Network_GetDeviceByIndex(cNetwork_, index);
        }
        public void PrintDevices()
        {
            CNetworkDll.Network_PrintDevices(cNetwork_);
        }
        public void PrintConnects()
        {
            CNetworkDll.Network_PrintConnects(cNetwork_);
        }
    }
}
