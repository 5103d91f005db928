/*
 * Manages device user accounts. Add, edit, remove and list calls go straight to Protocal. Process
 * turns set and get replies into SetUsered and GetUsered, caching the returned list in Users.
 */
namespace Tiger.bas.Manager
{
    using System;
    using Tiger.bas.Core;
    using static Tiger.bas.Core.Protocal;
    using Tiger.bas.Configuration;
    using static Tiger.bas.Core.SubDevice;
    using Tiger.bas.Helper;

    /*主设备Param,代表各功能模块
     * */
    public class UserParam:BaseDeviceParam
    {
        public UserInfo_t[] Users;
        /// <summary>
        /// 增加用户
        /// </summary>
        /// <param name="newUser"></param>
        public void AddUser(UserInfo_t newUser) 
        {
            // Add and edit target DevManager.CurrentDevice.Ip, while remove and list use the
            // inherited Ip property; both come from DevManager.
            Protocal.AddUser(DevManager.CurrentDevice.Ip, newUser);
        }
        /// <summary>
        /// 修改用户
        /// </summary>
        /// <param name="oldUser"></param>
        /// <param name="newUser"></param>
        public void EditUser(UserInfo_t oldUser, UserInfo_t newUser) 
        {
            Protocal.ModifyUser(DevManager.CurrentDevice.Ip, oldUser, newUser);
        }
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="oldUser"></param>
        public void RemoveUser(UserInfo_t oldUser) 
        {
            UserInfo_t newUser;
            // Removal sends a new record with the old user's name, type USER_INVALID and a fixed
            // password string, instead of sending the old record.
            newUser=new UserInfo_t(eUserType.USER_INVALID,oldUser.Name,"000");
            Protocal.DelectUser(Ip,newUser);
        }
        public void GetAllUser() 
        {
            Protocal.GetAllUser(Ip);
        }
        public event EventHandler<NetEventArgs> GetUsered;
        public event EventHandler<NetEventArgs> SetUsered;
        public override void Process(CorePackData packData)
        {
            NetEventArgs netArgs = new NetEventArgs(packData);

            switch (packData.MessageType)
            {
                case EInfoType.MsgSetUserRes:

                    EventHelper.RaiseNetEvent(SetUsered, this, netArgs);
                    break;
                case EInfoType.MsgGetUserRes:
                    // The list is taken with as, so object data of any other type leaves Users
                    // null; GetUsered is still raised either way.
                    Users = packData.ObjData as UserInfo_t[];
                    EventHelper.RaiseNetEvent(GetUsered, this, netArgs);
                    break;

            }
        }
    }
}
