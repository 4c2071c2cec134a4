/*
 * Manages which users belong to a role through Sys_RoleUser rows: it lists members with details
 * from the VSys_RoleUser view, lists bare member user ids, adds users and removes one membership.
 * Every read is scoped by RoleId. AddUsers reads the role's current members first, so ids already
 * in the role are filtered out before insert. Remove works on the membership row's own Id, not on
 * a user id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using His.DBModel;
using His.Com;
using His.Com.Sys;
using EvtaVia.ORM;
using EvtaVia.ORM.Cores;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>
    /// 角色用户BLL
    /// </summary>
    public class RoleUserBLL : BLLBase
    {
        /// <summary>
        /// 获取用户列表
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<VSys_RoleUser> GetRoleUsers(ArgRoleUserSearch arg)
        {
            QueryCondition<VSys_RoleUser> q = DB.CreateQuery<VSys_RoleUser>();
            // The role filter always applies, and the optional search below only narrows within
            // that role.
            q.WhereAnd(s => s.RoleId == arg.RoleId);
            if (arg.SearchVal.IsNotEmpty())
            {
                // One search value is matched with a like test against user name, login name and
                // mobile number, using SearchValLike rather than the raw SearchVal.
                q.WhereAnd(s => s.UserName.WEx_Like(arg.SearchValLike) ||
                         s.LoginName.WEx_Like(arg.SearchValLike) ||
                         s.MobileNumber.WEx_Like(arg.SearchValLike));
            }
            q.OrderBy(s => s.AddTime);
            List<VSys_RoleUser> ls = DB.Query<VSys_RoleUser>(q).ToList();
            // The count passed to RetOK is the length of the fetched list, not a separate total
            // from the query.
            return RetOK(ls, ls.Count);
        }
        /// <summary>
        /// 获取用户编号列表
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<String> GetRoleUserIds(ArgRoleUserSearch arg)
        {
            var ms = DB.Query<Sys_RoleUser>(s => s.RoleId == arg.RoleId).ToList(true);
            var ret = ms.Select(s => s.UserId).ToList();
            return RetOK(ret, ret.Count);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult AddUsers(ArgRoleUserAdd arg)
        {
            // Guards run before any query: an empty role, or a null or empty user array, returns
            // an error.
            if (arg.RoleId.IsEmpty())
                return RetErr("无效的角色");
            if (arg.UserIds == null || arg.UserIds.Length == 0)
                return RetErr("无效的用户");
            var ms = DB.Query<Sys_RoleUser>(s => s.RoleId == arg.RoleId).ToList(true);

            List<string> lt = new List<string>();
            foreach (var item in arg.UserIds)
            {
                // Only ids already in the role are skipped, so duplicates inside arg.UserIds
                // itself are kept: ["a","a"] with no existing row gives two inserts.
                if (!ms.Exists(s => s.UserId == item))
                {
                    lt.Add(item);
                }
            }
            // One entity instance is reused, and each pass overwrites Id, RoleId and UserId before
            // inserting it.
            var lm = new Sys_RoleUser();
            foreach (var item in lt)
            {
                lm.Id = NewId();
                lm.RoleId = arg.RoleId;
                lm.UserId = item;
                DB.Insert(lm);
            }
            return RetOK($"增加完成，数量：{lt.Count}");
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult Remove(ArgId arg)
        {
            var ret = DB.Delete<Sys_RoleUser>(s => s.Id == arg.Id);
            // Success needs exactly one deleted row, so an id that matches nothing (RowCount 0)
            // reports failure.
            if (ret.RowCount == 1)
            {
                return RetOK("移除成功");
            }
            else
            {
                return RetErr("移除失败");
            }
        }

    }



}
