// Stand-in for the host: the SysUserInfo table (one row per user: id, e-mail, and the add-on's user fields read by name).
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [Serializable]
    public class SysUserInfo : Common
    {
        public static readonly int __k_SysUserInfoId = PredefinedFunctions.Tablename2id("SysUserInfo");
        public static readonly int __k_Id_ID = PredefinedFunctions.Fieldname2id(__k_SysUserInfoId, "Id");
        public static readonly int __k_Email_ID = PredefinedFunctions.Fieldname2id(__k_SysUserInfoId, "Email");

        public SysUserInfo() : base(__k_SysUserInfoId) { }
        public SysUserInfo(int _tableId) : base(_tableId) { }
        public SysUserInfo(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor) { }

        public override Common makeRecord() { return new SysUserInfo(); }
        public override int __tablehandle() { return __k_SysUserInfoId; }

        public string Id
        {
            get { return CastHelper.ObjectToString(this.Field(__k_Id_ID)); }
            set { this.FieldSet(value, __k_Id_ID); }
        }

        public string Email
        {
            get { return CastHelper.ObjectToString(this.Field(__k_Email_ID)); }
            set { this.FieldSet(value, __k_Email_ID); }
        }

        /// <summary>The row of the current user.</summary>
        public static SysUserInfo find()
        {
            return find(PredefinedFunctions.curusrid());
        }

        /// <summary>The row of the given user; an empty buffer when there is none.</summary>
        public static SysUserInfo find(string _userId)
        {
            SysUserInfo userInfo = new SysUserInfo();
            userInfo.Find(userInfo.__tablehandle());
            userInfo.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(userInfo, __k_Id_ID), new valueNode(_userId ?? ""), 18), userInfo);
            userInfo.EndFind();
            return userInfo;
        }

        /// <summary>The e-mail address stored for the user (empty when the user has no row).</summary>
        public static string getUserEmail(string _userId)
        {
            return find(_userId).Email;
        }

        /// <summary>A field of the row by name (the add-on's user settings are fields of this table); an unset field reads 0.</summary>
        public object getFieldValue(string _fieldName)
        {
            return this.Field(PredefinedFunctions.Fieldname2id(__k_SysUserInfoId, _fieldName)) ?? 0;
        }
    }
}
