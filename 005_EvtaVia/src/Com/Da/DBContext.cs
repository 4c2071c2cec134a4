using EvtaVia.Extend;
using EvtaVia.ORM;
using EvtaVia.ORM.BuildSQLText;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using System;
using System.Linq.Expressions;
using System.Security.Principal;
namespace EvtaVia.Com.Da
{
    /// <summary>
    /// 操作执行之前
    /// </summary>
    /// <param name="entityType">待操作的实体类型</param>
    /// <param name="loginSession">登录会话信息，检查权限，角色等</param>
    /// <param name="sqlBuilder">系统服务端维护验证的条件此时均未追加，但管理端实已追加好您传递进来的条件</param>
    /// <param name="opType">操作类型</param>
    public delegate void BeforeExec(Type entityType, ILoginSession loginSession,ISqlBuilder sqlBuilder, EmDbOperation opType);

    /// <summary>
    /// 操作执行之后
    /// </summary>
    /// <param name="model">模型对象</param>
    /// <param name="operation">操作方式，如浏览，添加，修改，修改状态，删除</param>
    /// <param name="result">操作结果</param>
    public delegate void AfterExec(EntityBase model, EmDbOperation operation, ExecResult result);
}
