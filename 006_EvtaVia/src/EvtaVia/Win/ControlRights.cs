/*
 * Applies per-form permissions from FrmBase.ControlRightsArgs, a ";"-separated list whose entries
 * hold a type letter, one separator character, a dotted control path, ":" and a flag. Type A
 * entries follow the path until they reach a ToolStrip and set Enabled and Visible on the item
 * named by the path's last part. Type B entries follow the whole path and set both properties on
 * the control reached.
 */
using EvtaVia.Extend;
using System;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    static class ControlRights
    {
        /// <summary>
        /// 初始化 控件权限
        /// </summary>
        /// <param name="frm"></param>
        public static void InitControlRights(this FrmBase frm)
        {
            string ControlRights = frm.ControlRightsArgs;
            if (ControlRights.IsEmpty()) return;
            string[] Groups = ControlRights.SplitByNotEmpty(";");
            Control ctrl;
            bool IsEnable;
            string Type;//A:窗体按钮 B：控件权限
            string Value; //控件树形结构
            foreach (var item in Groups)
            {
                // The entry "B:panel1.btnSave:true" gives Type B, the path panel1 then btnSave,
                // and IsEnable true; Remove(0, 2) drops the letter and the character after it.
                Type = item.Substring(0, 1);
                Value = item.Remove(0, 2);
                string[] kv = Value.SplitByNotEmpty(":");
                string[] FullNameParts = kv[0].SplitByNotEmpty(".");
                IsEnable = kv[1].StringEquals("true");
                ctrl = frm;
                foreach (var FullName in FullNameParts)
                {
                    if (ctrl == null)
                    {
                        break;
                    }
                    // Controls[name] looks only at direct children, so each path part names a
                    // child of the previous one; an unknown name gives null and the walk stops.
                    ctrl = ctrl.Controls[FullName];
                    if (Type == "A")
                    {
                        if (ctrl is ToolStrip toolStrip)
                        {
                            string tsName = FullNameParts[FullNameParts.Length - 1];
                            toolStrip.Items[tsName].Enabled = IsEnable;
                            toolStrip.Items[tsName].Visible = IsEnable;
                            break;
                        }
                    }
                }
                if (Type == "B")
                {
                    ctrl.Enabled = IsEnable;
                    ctrl.Visible = IsEnable;
                }
            }
        }
    }
}
