/*
 * Base class for data objects that mirror a device structure. It flattens the object's marked
 * members into value entries and tracks changes in the raw bytes. InitCompileDic reflects over the
 * concrete subclass, uses GetSyncType to classify each member marked with CompileAttribute, and
 * recurses into nested NotifyData objects and lists. Each entry records its field index and the
 * index path through collections. BytesData holds the raw bytes: UpdateByteDataFromDevice writes
 * device data into it, and GetDiff finds the byte span that changed between two buffers.
 * Subclasses supply the conversion to and from the related struct through FillAudioStruct and
 * FillParams.
 */
global using Tiger.bas.NetData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Collections;
using System.ComponentModel;

namespace Tiger.bas.NetData
{
    [Serializable]
    public abstract class NotifyData : IDisposable
    {
        /// <summary>
        /// Raw byte image of the structure. It is not allocated here, so it stays null until a
        /// subclass or caller assigns it.
        /// </summary>
        public byte[] BytesData;

        [Browsable(false)]
        public string Path { get; set; }

        /// <summary>
        /// 格式转换
        /// </summary>
        /// <returns></returns>
        public abstract object FillAudioStruct();
        /// <summary>
        /// 各种通知的参数转换
        /// </summary>
        /// <param name="Aud_struct"></param>
        public abstract void FillParams(object Aud_struct);
        /// <summary>
        /// 结构类型
        /// </summary>
        [Browsable(false)]
        public Type StructType
        {
            get
            {
                // Searches the concrete subclass and its base classes; when several match, only
                // the first one returned is used.
                RelaTypeAttribute[] relaAttributes = (RelaTypeAttribute[])GetType().GetCustomAttributes(typeof(RelaTypeAttribute), true);
                if (relaAttributes.Length > 0)
                {
                    return relaAttributes[0].RelativeStruct;
                }
                return null;
            }
        }

       /// <summary>
       /// Classifies a member for syncing. A collection's kind is taken from its first element
       /// only, and an empty list gives None.
       /// </summary>
       public static SyncType GetSyncType(object obj)
       {
            if (obj is INotifyValue)
            {
                // Value must be non-null, or GetType throws.
                if ((obj as INotifyValue).Value is string || (obj as INotifyValue).Value.GetType().IsValueType)
                {
                    // An INotifyValue holding a string or value type is simple. One holding
                    // another reference type is not matched here and falls through to the
                    // remaining checks.
                    return SyncType.SimpleObj;
                }
            }
            if (obj is NotifyData)
            {
                return SyncType.ComplexObj;
            }
            // A null value, a non-list or an empty list gives None, so InitCompileDic skips that
            // member.
            if (obj is IList && (obj as IList).Count > 0)
            {
                IEnumerator ie = (obj as IList).GetEnumerator();
                ie.MoveNext();
                // A first element that is itself a list classifies as a collection, which this
                // switch does not map, so a list of lists gives None.
                switch (GetSyncType(ie.Current))
                {
                    case SyncType.SimpleObj:
                        return SyncType.SimpleCollection;
                    case SyncType.ComplexObj:
                        return SyncType.ComplexCollection;
                }
            }
            return SyncType.None;
       }

        /// <summary>
        /// Inherited CompileAttributes count, and only the first one found is returned.
        /// </summary>
        private CompileAttribute GetCompile(MemberInfo item)
        {
            if(item == null)
                return null;
            object[] compileAttributes = item.GetCustomAttributes(typeof(CompileAttribute), true);
            if (compileAttributes.Length > 0)
            {
                return (CompileAttribute)compileAttributes[0];
            }
            return null;
        }

        /// <summary>
        /// Walks every public field and property with CompileAttribute. It flattens them into value
        /// entries whose ItemIndexs record the index path through nested collections.
        /// </summary>
        protected List<NotifyValueInfo> InitCompileDic(List<int> itemIndexList, CompileFiledType parentType)
        {
            List<NotifyValueInfo> FieldsInfos = new List<NotifyValueInfo>();
            // With no binding flags, these return public instance and static members, with fields
            // listed before properties.
            FieldInfo[] Fields = this.GetType().GetFields();
            PropertyInfo[] Properties = this.GetType().GetProperties();
            List<MemberInfo> members = new List<MemberInfo>();
            members.AddRange(Fields.Cast<MemberInfo>());
            members.AddRange(Properties.Cast<MemberInfo>());
            foreach (MemberInfo item in members)
            {
                CompileAttribute compileAttri = GetCompile(item);
                if (compileAttri != null)
                {
                    object propValue = null;
                    if (item is FieldInfo)
                    {
                        propValue = (item as FieldInfo).GetValue(this);
                    }
                    else
                    {
                        propValue = (item as PropertyInfo).GetValue(this, null);//文件属性访问器为GET可读
                    }
                    // Members that classify as None add no entries.
                    SyncType type = GetSyncType(propValue);
                    int i = 0;
                    NotifyValueInfo finfo = null;
                    switch (type)
                    {
                        case SyncType.SimpleObj:
                        finfo = new NotifyValueInfo(propValue as INotifyValue);
                        // Top-level values keep the caller's index path and parent type.
                        finfo.FieldInfo = new StructFieldInfo() { Type = parentType, FieldIndex = compileAttri.StructFieldIndex, FieldName = item.Name, ItemIndexs = itemIndexList.ToArray(), DisplayDecimalOffset = compileAttri.DisplayDecimalOffset,  NotSendToDevice = compileAttri.NotSendToDevice };
                            FieldsInfos.Add(finfo);
                            break;
                        case SyncType.ComplexObj:
                            // A nested object is flattened with the same path and parent type, so
                            // its entries look like this object's own members.
                            FieldsInfos.AddRange((propValue as NotifyData).InitCompileDic(itemIndexList, parentType));
                            break;
                        case SyncType.SimpleCollection:
                            i = 0;
                            // Every element is cast to INotifyValue, so the list must hold only
                            // such items, not just its first.
                            foreach (INotifyValue notify in propValue as IList)
                            {
                                finfo = new NotifyValueInfo(notify);
                                // Each element gets its own copy of the path, so sibling entries
                                // do not share or grow one list.
                                List<int> copyList = new List<int>(itemIndexList);
                                copyList.Add(i);
                                // For example, with an incoming path [1] and a three-item list,
                                // the entries get ItemIndexs [1,0], [1,1] and [1,2], all typed as
                                // Collection.
                                finfo.FieldInfo = new StructFieldInfo() { Type = CompileFiledType.Collection, FieldIndex = compileAttri.StructFieldIndex, FieldName = item.Name, ItemIndexs = copyList.ToArray(), DisplayDecimalOffset = compileAttri.DisplayDecimalOffset,  NotSendToDevice = compileAttri.NotSendToDevice };
                                FieldsInfos.Add(finfo);
                                i++;
                            }
                            break;
                        case SyncType.ComplexCollection:
                            i = 0;
                            // Every element is cast to NotifyData, so the list must hold only such
                            // items.
                            foreach (NotifyData notify in propValue as IList)
                            {
                                List<int> copyList = new List<int>(itemIndexList);
                                copyList.Add(i);
                                // The element's index is appended to the path before recursing.
                                // With a top-level path [] and element 2, a simple list inside
                                // that element gives paths [2,0], [2,1] and so on.
                                FieldsInfos.AddRange(notify.InitCompileDic(copyList, CompileFiledType.Collection));
                                i++;
                            }
                            break;
                       
                    }
                }
            }
            return FieldsInfos;
        }
        /// <summary>
        /// 从设备上更新一段一维数组
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="data"></param>
        /// <param name="length"></param>
        public void UpdateByteDataFromDevice(int offset,byte[] data,int length)
        {
            // BytesData must already be sized to hold offset + length.
            Array.Copy(data, 0, BytesData, offset, length);
        }
        /// <summary>
        /// Finds the first and last changed byte and returns the single span covering both,
        /// unchanged bytes between them included. For example, changes at 2..3 and 7 give offset 2
        /// and length 6.
        /// </summary>
        public void GetDiff(byte[] oldBytes, byte[] data, ref int offset, ref byte[] diffdata)
        {
            List<int> offsetList = new List<int>();
            List<int> lengthList = new List<int>();
            // simOffset is the start of the current run of differing bytes, and simLength is its
            // length.
            int simOffset = 0;
            int simLength = 0;
            // oldBytes must be at least as long as data.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] == oldBytes[i])
                    continue;
                else
                {
                    // The inner loop consumes one run of differing bytes, so the outer loop
                    // resumes after it.
                    simOffset = i;
                    while (i < data.Length)
                    {
                        if (i < data.Length && data[i] != oldBytes[i])
                        {
                            simLength++;
                            i++;
                        }
                        else
                        {
                            // The run ended at an equal byte. The outer loop's i++ then steps past
                            // that byte, which is safe because it matched.
                            offsetList.Add(simOffset);
                            lengthList.Add(simLength);
                            simLength = 0;
                            break;
                        }
                    }
                    // A run that reaches the end of data leaves the inner loop with simLength
                    // still set, so it is recorded here.
                    if (simLength > 0)
                    {
                        offsetList.Add(simOffset);
                        lengthList.Add(simLength);
                        simLength = 0;
                    }
                }
            }
            // If nothing differs, offset and diffdata are left as the caller passed them.
            if (offsetList.Count > 0)
            {
                offset = offsetList[0];
                // Last run start minus first run start plus last run length. With runs at 2
                // (length 2) and 7 (length 1), the result is 7 - 2 + 1 = 6.
                int length = offsetList[offsetList.Count - 1] - offsetList[0] + lengthList[offsetList.Count - 1];
                diffdata = new byte[length];
                Array.Copy(data, offsetList[0], diffdata, 0, length);
            }
        }

        public void Dispose()
        {
        }
    }
}
