/*
 * Opens electronic medical record windows for inpatient stays and outpatient visits, plus an
 * element template editor and an outpatient record preview. Each record entry point builds an
 * ArgEmrLoad from patient data and hands it to ShowInput, which resolves the configured IEmrRecord
 * implementation by name and asks it to load the record form. When the owner's MDI parent is an
 * FrmMDIMain, the form is opened through ShowTabForm with a deferred factory. Otherwise it is
 * loaded at once and shown as a maximized modal dialog. Outpatient calls pass through three
 * ShowOpt overloads that carry fields in a DictExtend under fixed keys.
 */
using EvtaVia;
using EvtaVia.Object;
using EvtaVia.Win;
using System;

namespace His.Com.Win.Emr
{
    public static class EmrHelper
    {
        public static ApiResult<RetEmrLoad> ShowInput(ArgEmrLoad arg)
        {
            // The implementation is chosen by the object name in ConfigServer.Emr.EmrInputObj, so
            // the inpatient and outpatient paths share one configured loader.
            IEmrRecord emrLoad = ObjectFactory.GetObject<IEmrRecord>(ConfigServer.Emr.EmrInputObj);
            ApiResult<RetEmrLoad> ret = emrLoad.EmrLoad(arg);
            return ret;
        }

        public static void ShowIpt(FrmBase owner,His.DBModel.Ipt_Main ipt)
        {
            // Details joins number, name, age with its unit appended directly, sex and bed,
            // separated by commas; for example Age 5 and AgeUnit Y give the segment 5Y. RecordType
            // 2 marks an inpatient record, and RegisterId carries the stay's Id.
            var arg = new ArgEmrLoad()
            {
                Details = $"{ipt.IptNo},{ipt.PatName},{ipt.Age}{ipt.AgeUnit},{ipt.SexName},{ipt.BedName}",
                FormText = "住院病历(" + ipt.PatName + ")"
                ,
                Owner = owner
                ,
                PatInfoId = ipt.PatInfoId
                ,
                RecordType = 2
                ,
                RegisterId = ipt.Id
            };


            // Null-conditional access means a null owner does not throw here and falls through to
            // the dialog path.
            var frmMdi = owner?.MdiParent as FrmMDIMain;

            if (frmMdi != null)
            {
                // The lambda runs ShowInput only when ShowTabForm calls it, and the ?. chain turns
                // a missing result or data into a null form instead of an exception.
                frmMdi.ShowTabForm(() =>
                {
                    ApiResult<RetEmrLoad> ret = ShowInput(arg);
                    return ret?.data?.RecordForm;
                }, arg.RegisterId);
            }
            else
            {
                // Outside MDI a failed load shows its message and stops.
                ApiResult<RetEmrLoad> retf = ShowInput(arg);
                if (!retf)
                {
                    owner.ShowMessage(retf.msg);
                    return;
                }

                // Reached only after a successful load, so data is expected to hold the record
                // form.
                FrmBase frm = retf.data.RecordForm;
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                // ShowDialog blocks the caller until the record form is closed.
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Extension entry for outpatient visits; a null registration returns without opening
        /// anything. The four values go into a dictionary under the same keys the DictExtend
        /// overload reads back.
        /// </summary>
        public static void ShowOpt(this FrmBase owner, His.DBModel.Chr_Reg reg)
        {
            if (reg == null) return;
            string details = reg.SeeNo + "," + reg.PatName + "," + reg.AgeCaption + "," + reg.SexName;
            owner.ShowOpt(data =>
            {
                data.SetValue("Details", details);
                data.SetValue("PatInfoId", reg.PatInfoId);
                data.SetValue("RegisterId", reg.Id);
                data.SetValue("PatName", reg.PatName);
            });
        }

        /// <summary>
        /// Creates an empty dictionary, lets the caller fill it (a null action leaves it empty) and
        /// forwards it, so a record can be opened without a Chr_Reg.
        /// </summary>
        public static void ShowOpt(this FrmBase owner, Action<DictExtend> OnSetAction)
        {
            DictExtend data = new DictExtend();
            OnSetAction?.Invoke(data);
            owner.ShowOpt(data);
        }

        public static void ShowOpt(this FrmBase owner, DictExtend data)
        {
            // Keys read here must match those written by callers; RecordType 1 marks an outpatient
            // record, and the title appends the PatName value to a fixed prefix.
            var arg = new ArgEmrLoad()
            {
                PatInfoId = data.GetValue("PatInfoId"),
                RegisterId = data.GetValue("RegisterId"),
                Owner = owner,
                RecordType = 1,
                FormText = "门诊病历 - " + data.GetValue("PatName"),
                Details = data.GetValue("Details")
            };

            var frmMdi = owner?.MdiParent as FrmMDIMain;

            if (frmMdi != null)
            {
                frmMdi.ShowTabForm(() =>
                {
                    ApiResult<RetEmrLoad> ret = ShowInput(arg);
                    return ret?.data?.RecordForm;
                }, arg.RegisterId);
            }
            else
            {
                ApiResult<RetEmrLoad> retf = ShowInput(arg);
                // As in the inpatient path, a failed load here shows its message and stops.
                if (!retf)
                {
                    owner.ShowMessage(retf.msg);
                    return;
                }

                FrmBase frm = retf.data.RecordForm;
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Resolves the element template editor by its fixed object name and returns whatever
        /// result its Show gives for the element code.
        /// </summary>
        public static ApiResult ShowElementTpl(string eleCode)
        {
            var editObjName = "Emr.FrmElementTpl";
            IEmrShow showEdit = ObjectTool.GetObject<IEmrShow>(editObjName);

            ApiResult ret = showEdit.Show(eleCode);
            return ret;
        }

        /// <summary>
        /// Acts only inside an FrmMDIMain; with no such MDI parent nothing is shown. The tab
        /// factory asks the record tree viewer for the patient's records, returns null on failure
        /// and otherwise takes the form from the result's FormObj tag and retitles it.
        /// </summary>
        public static void ShowOptRecord(FrmBase owner, His.DBModel.Chr_Reg reg)
        {
            var frmMdi = owner?.MdiParent as FrmMDIMain;

            if (frmMdi != null)
            {
                frmMdi.ShowTabForm(() =>
                {
                    string editObjName = "Emr.FrmRecordTree";
                    IEmrShow show = ObjectTool.GetObject<IEmrShow>(editObjName);

                    string title = reg.PatName + "，" + reg.AgeCaption + "，" + reg.SexName + "，" + reg.MRNo;
                    ApiResult ret = show.Show(reg.PatInfoId, "1", title);
                    if (!ret)
                    {
                        return null;
                    }

                    FrmBase frm = ret.GetTagObj<FrmBase>("FormObj");
                    frm.Text = "病历预览(" + reg.PatName + ")";
                    return frm;
                }, reg.PatInfoId);
            }
        }
    }

    public class RetEmrLoad
    {
        public FrmBase RecordForm { get; set; }
    }

    /// <summary>
    /// Input for an IEmrRecord load; TplId and ExtendData are not set by any helper above.
    /// </summary>
    public class ArgEmrLoad
    {
        public FrmBase Owner { get; set; }
        public string RegisterId { get; set; }
        public string PatInfoId { get; set; }
        /// <summary> //门诊-1，住院-2
        /// </summary>
        public int RecordType { get; set; }
        public string FormText { get; set; }
        public string Details { get; set; }
        public string TplId { get; set; }

        public DictExtend ExtendData { get; set; }
    }
}
