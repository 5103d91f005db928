/*
 * Sends user add, edit, delete and list requests to the device and handles the replies. Process
 * stores the user array from a get reply in Users and raises GetUsered, and it raises SetUsered
 * for set replies.
 */
using System;
using System.Windows.Forms;
using Tiger.bas.Configuration;
using Tiger.bas.DspParams;

namespace Tiger.bas
{
    /// <summary>
    /// 用户管理相关参数及操作方法
    /// </summary>
    public class UserParam : BaseDeviceParam
    {

        /// <summary>
        /// Filled only by a MSG_GET_USER_RES reply; it stays null until one arrives.
        /// </summary>
        public SubDevice.UserInfo_t[] Users;

        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="newUser"></param>
        public void AddUser(SubDevice.UserInfo_t newUser)
        {
            // Sends to the current device's IP, not the inherited IP property; a null
            // CurrentDevice throws NullReferenceException.
            Protocal.AddUser(DevManager.CurrentDevice.IP, newUser);
        }
        /// <summary>
        /// 编辑用户
        /// </summary>
        /// <param name="oldUser"></param>
        /// <param name="newUser"></param>
        public void EditUser(SubDevice.UserInfo_t oldUser, SubDevice.UserInfo_t newUser)
        {
            Protocal.ModifyUser(DevManager.CurrentDevice.IP, oldUser, newUser);
        }
        /// <summary>
        /// 移除用户
        /// </summary>
        /// <param name="oldUser"></param>
        public void RemoveUser(SubDevice.UserInfo_t oldUser)
        {
            // Deletion sends a new record that keeps only oldUser's name, with the type
            // USER_INVALID and the fixed string "000".
            SubDevice.UserInfo_t user = new SubDevice.UserInfo_t(SubDevice.eUserType.USER_INVALID, oldUser.Name, "000");
            Protocal.DelectUser(IP, user);
        }
        /// <summary>
        /// 获取用户
        /// </summary>
        public void GetAllUser()
        {
            Protocal.GetAllUser(IP);
        }
        /// <summary>
        /// 获取用户响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> GetUsered;
        /// <summary>
        /// 设置用户响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> SetUsered;
        /// <summary>
        /// 处理包数据
        /// </summary>
        /// <param name="packData"></param>
        public override void Process(Protocal.CorePackData packData)
        {
            NetEventArgs arg = new NetEventArgs(packData);
            switch (packData.messageType)
            {
                case Protocal.eInfoType.MSG_SET_USER_RES:
                    EventHelper.RaiseNetEvent(SetUsered, this, arg);
                    break;
                case Protocal.eInfoType.MSG_GET_USER_RES:
                    // The "as" cast gives null if objData is not a UserInfo_t array, and GetUsered
                    // is raised anyway.
                    Users = packData.objData as SubDevice.UserInfo_t [];
                    EventHelper.RaiseNetEvent(GetUsered, this, arg);
                    break;
            }
        }
    }
}
