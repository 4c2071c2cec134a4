/*
 * Lets a user build, edit and send JSON requests for a set of interface codes, then read the
 * formatted reply. Double-clicking a tree node, or picking an item from the input box's context
 * menu, opens a dialog seeded with defaults. The code then turns the edited values into a request
 * object and wraps it in a BaseInput stamped with the code. MIObj fills its base data and supplies
 * the URL. The JSON lands in the input box. The Execute button later posts whatever text is in
 * that box to the URL box through the same MIObj and shows the status code with the formatted
 * reply.
 */
using His.Com;
using EvtaVia.Win;
using His.Com.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace His.MI.FormView
{
    /// <summary>
    /// 测试接口窗体
    /// </summary>
    public class FrmMITest : FrmBase
    {
        private GroupBox groupBox1;
        private Label label1;
        /// <summary>
        /// Holds either a full URL or a short interface code. Pressing Enter on a short code swaps
        /// in the URL that MIObj maps it to. btnExec_Click posts to whatever text is here.
        /// </summary>
        private TextBox txtUrl;
        private Button btnExec;
        private Panel panel1;
        private GroupBox groupBox3;
        /// <summary>
        /// Receives the serialized request from SetInput. It stays editable, and btnExec_Click
        /// sends its raw text, so manual edits made after generation are what go out.
        /// </summary>
        private RichTextBox txtInput;
        private Splitter splitter1;
        private GroupBox groupBox4;
        /// <summary>
        /// Shows the status code on the first line and the formatted response body after it. Each
        /// execution overwrites it.
        /// </summary>
        private RichTextBox txtOutput;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Filled at Load by InitTestList. Every leaf node carries its handler in Tag and its
        /// interface code in Name, and a double-click dispatches through Tag.
        /// </summary>
        private TreeView tvTestList;
        private GroupBox groupBox2;
        public ToolStrip toolStripTop;
        protected ToolStripSeparator toolStripSeparator1;
        public ToolStripButton tsbtnExit;
        private Panel panel_right;
        private Splitter splitter2;
        /// <summary>
        /// Attached to txtInput as its right-click menu. It offers an older, mostly line-based way
        /// to build a few of the same requests the tree builds.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmi_9001;
        private ToolStripMenuItem tsmi_1101;
        private ToolStripMenuItem tsmi_2601;
        private ToolStripMenuItem tsmi_2202;
        private ToolStripMenuItem tsmi_2205;
        private ToolStripMenuItem tsmi_2404;
        private ToolStripMenuItem tsmi_2405;
        private ToolStripMenuItem tsmi_3507;
        private ToolStripMenuItem 其它测试ToolStripMenuItem;
        private ToolStripMenuItem tsmi_ReadMICard_Init;
        private ToolStripMenuItem eLS7009ToolStripMenuItem;
        private ContextMenuStrip cMenuResult;
        private ToolStripMenuItem tsmi_jsonFormat;

        /// <summary>
        /// 医保对象
        /// </summary>
        Lib.HttpMI MIObj { get; } = Lib.HttpMI.Create();

        /// <summary>
        /// Owns both context menus, because they are constructed with this container. Dispose
        /// releases them through it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent builds the controls and wires Load. The tree stays empty until the
        /// Load event runs InitTestList.
        /// </summary>
        public FrmMITest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 创建节点
        /// </summary>
        /// <param name="info">信息</param>
        /// <param name="text">显示文本</param>
        /// <param name="tagAction">标签执行函数</param>
        /// <returns></returns>
        TreeNode CreateNode(string info, string text, Action<TreeNode> tagAction)
        {
            // Name keeps the interface code, which each handler reads back as node.Name and passes
            // on as the info code. Tag keeps the handler, which TvTestList_NodeMouseDoubleClick
            // casts and invokes.
            TreeNode node = new TreeNode(text);
            node.Name = info;
            node.Tag = tagAction;
            return node;
        }

        /// <summary>
        /// 初始化列表
        /// </summary>
        private void InitTestList()
        {
            // Clearing first means a repeated call rebuilds the list instead of appending a second
            // copy of every node.
            tvTestList.Nodes.Clear();


            // The group node is added with plain text and no Tag, so double-clicking it dispatches
            // nothing. Only its children act.
            TreeNode firstNode = tvTestList.Nodes.Add("其它操作");

            firstNode.Nodes.Add(CreateNode("9001", "【9001】签到", SetInput_9001));
            firstNode.Nodes.Add(CreateNode("0001", "读卡器初始化", SetMICardReaderInit));

            // Each top-level node's first argument becomes the infno in the request and the key
            // for the URL lookup. A typo here changes both the payload and the endpoint.
            tvTestList.Nodes.Add(CreateNode("1101", "【1101】人员基本信息获取", SetInput_1101));
            tvTestList.Nodes.Add(CreateNode("1316", "【1316】医疗目录与医保目录匹配信息查询", SetInput_1316));
            tvTestList.Nodes.Add(CreateNode("1317", "【1317】医药机构目录匹配信息查询", SetInput_1317));

            tvTestList.Nodes.Add(CreateNode("2202", "【2202】门诊挂号的撤销", SetInput_2202));
            tvTestList.Nodes.Add(CreateNode("2205", "【2205】门诊费用撤销", SetInput_2205));
            tvTestList.Nodes.Add(CreateNode("2404", "【2404】入院撤销", SetInput_2404));
            tvTestList.Nodes.Add(CreateNode("2405", "【2405】出院撤销", SetInput_2405));


            tvTestList.Nodes.Add(CreateNode("2601", "【2601】消费冲正", SetInput_2601));

            tvTestList.Nodes.Add(CreateNode("3103", "【3103】事前事中服务反馈服务", SetInput_3103));

            tvTestList.Nodes.Add(CreateNode("3260", "【3260】对账权限查询", SetInput_3260));
            tvTestList.Nodes.Add(CreateNode("3261", "【3261】月度对账状态查询", SetInput_3261));
            tvTestList.Nodes.Add(CreateNode("3263", "【3263】月度结算信息查询", SetInput_3263));
            tvTestList.Nodes.Add(CreateNode("3264", "【3264】月度结算信息删除", SetInput_3264));
            tvTestList.Nodes.Add(CreateNode("3266", "【3266】月度结算信息对账", SetInput_3266));
            tvTestList.Nodes.Add(CreateNode("3267", "【3267】月度对账信息查询", SetInput_3267));
            tvTestList.Nodes.Add(CreateNode("3269", "【3269】日结算信息查询", SetInput_3269));
            tvTestList.Nodes.Add(CreateNode("3270", "【3270】日结算信息删除", SetInput_3270));
            tvTestList.Nodes.Add(CreateNode("3276", "【3276】结算费用撤销", SetInput_3276));
            tvTestList.Nodes.Add(CreateNode("3277", "【3277】结付信息查询", SetInput_3277));
            tvTestList.Nodes.Add(CreateNode("3279", "【3279】对账数据清理", SetInput_3279));
            tvTestList.Nodes.Add(CreateNode("3280", "【3280】月度对账状态查询", SetInput_3280));

            tvTestList.Nodes.Add(CreateNode("3507", "【3507】进销存删除", SetInput_3507));



            tvTestList.Nodes.Add(CreateNode("3512", "【3512】定点医药机构入库商品追溯信息查询", SetInput_3512));
            tvTestList.Nodes.Add(CreateNode("3513", "【3513】定点医药机构商品销售追溯信息查询", SetInput_3513));

            // These codes are not numeric. They still flow through node.Name into SetInput and
            // GetMIUrl exactly like the numeric ones.
            tvTestList.Nodes.Add(CreateNode("ELS7008", "【ELS7008】获取药品追溯码信息", SetInput_ELS7008));
            tvTestList.Nodes.Add(CreateNode("ELS7009", "【ELS7009】药品医保编码映射信息", SetInput_ELS7009));
            tvTestList.Nodes.Add(CreateNode("ELS7010", "【ELS7010】获取药品标识码维护信息", SetInput_ELS7010));
            tvTestList.Nodes.Add(CreateNode("ELS7011", "【ELS7011】通过盒码获取箱包码", SetInput_ELS7011));

            // Subscribed here rather than in the designer, so double-click does nothing before
            // Load runs. Each call of this method adds one more subscription of the handler.
            tvTestList.NodeMouseDoubleClick += TvTestList_NodeMouseDoubleClick;
        }

        private void TvTestList_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The as-cast yields null for nodes without a handler, such as the group node. The
            // null-conditional Invoke then skips them without throwing.
            var func = e.Node.Tag as Action<TreeNode>;
            func?.Invoke(e.Node);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMITest_Load(object sender, EventArgs e)
        {
            InitTestList();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExec_Click(object sender, EventArgs e)
        {
            // The raw input text is sent, not a rebuilt object, so the JSON must be hand-valid if
            // edited. MIObj.MIPost returns the code and hands back the body through retStr, which
            // is then reformatted before display.
            var url = txtUrl.Text;
            var code = MIObj.MIPost(url, txtInput.Text, out var retStr);
            retStr = JsonHelper.FormatJsonStr(retStr);
            txtOutput.Text = $"状态码：{code}\r\n{retStr}";
        }

        /// <summary>
        /// Every request path ends here. It wraps the payload in a BaseInput with an empty sign_no
        /// and the given infno, and lets MIObj.InitBaseData set whatever else it sets on the form.
        /// It then serializes the whole form, so those fields appear in the JSON too.
        /// </summary>
        private void SetInput(string info, object data)
        {
            var form = new Com.MI.Model.BaseInput
            {
                sign_no = string.Empty,
                input = data,
                infno = info,
            };

            MIObj.InitBaseData(form);
            // The URL is looked up from the same info code placed in the form. Because of that,
            // the endpoint and the infno in the body always agree when built this way.
            txtUrl.Text = MIObj.GetMIUrl(info);
            var str = JsonHelper.ToJson(form, true);
            txtInput.Text = str;
        }

        /// <summary>
        /// 显示输入
        /// </summary>
        /// <param name="defStr"></param>
        private bool ShowInput(string defStr, out string[] dataArr)
        {
            // Cancelling returns false with a null array, so callers must return before indexing.
            // The text is split on CRLF, CR and LF. With None, empty lines keep their position.
            // Example: "a\r\nb\r\nc\r\n" becomes four elements, a, b, c and an empty string.
            FrmMITestInput frm = new FrmMITestInput();
            frm.InputStr = defStr;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                dataArr = null;
                return false;
            }
            defStr = frm.InputStr;
            // "\r\n" is listed first, so a CRLF pair is split as one break rather than as CR then
            // LF, which would insert extra empty elements and shift every later index.
            dataArr = defStr.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            return true;
        }

        /// <summary>
        /// Returns only whether OK was pressed. Callers then read the edited values from the same
        /// DictExtend instance they passed in.
        /// </summary>
        private bool ShowInputGrid(EvtaVia.DictExtend data)
        {
            FrmMITestInputGrid frm = new FrmMITestInputGrid();
            frm.InputValues = data;
            if (frm.ShowDialog() != DialogResult.OK) return false;
            return true;
        }

        /// <summary>
        /// Runs three steps in order. It seeds the grid through OnInDataSet, which may be null. It
        /// shows the grid and stops on cancel, leaving the URL and input boxes untouched. It then
        /// calls OnResultObj, which must not be null, and passes its object to SetInput.
        /// </summary>
        private void SetInputNew(string info, Action<EvtaVia.DictExtend> OnInDataSet, Func<EvtaVia.DictExtend, object> OnResultObj)
        {
            EvtaVia.DictExtend inData = new EvtaVia.DictExtend();
            OnInDataSet?.Invoke(inData);
            if (!ShowInputGrid(inData)) return;
            var obj = OnResultObj.Invoke(inData);
            SetInput(info, obj);
        }

        private void txtUrl_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the lookup. Text longer than ten characters is taken as an
            // already complete URL and left alone. Example: typing 1101 and pressing Enter
            // replaces the box with MIObj.GetMIUrl("1101").
            if (e.KeyCode != Keys.Enter) return;
            if (txtUrl.TextLength > 10) return;
            var url = MIObj.GetMIUrl(txtUrl.Text);
            txtUrl.Text = url;
        }

        /// <summary>
        /// The node argument is not used. The completion message appears only after Init returns,
        /// so an exception from Init skips it.
        /// </summary>
        private void SetMICardReaderInit(TreeNode node)
        {
            var readMI = Reader.ReadMICardBase.Create();
            readMI.Init();
            ShowMessage("初始化操作完成");
        }

        /// <summary>
        /// The grid keys are the labels the user sees. The second lambda maps them onto the model
        /// fields, and the anonymous wrapper makes the request's input hold a signIn property
        /// around them.
        /// </summary>
        private void SetInput_9001(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.SetValue("操作员", "gly");
                inData.SetValue("ip", "192.168.0.100");
                inData.SetValue("mac", "40-FF-FF-FF-FF-FF");
            }, inData =>
            {
                return new
                {
                    signIn = new Com.MI.Model.MI9001_ipt_signIn
                    {
                        opter_no = inData.GetValue("操作员"),
                        ip = inData.GetValue("ip"),
                        mac = inData.GetValue("mac"),
                    },
                };
            });
        }

        /// <summary>
        /// Seeds six fields, two with preset type codes and the rest blank. The result is wrapped
        /// as an anonymous object with a data property, so the JSON input nests the fields under
        /// data.
        /// </summary>
        private void SetInput_1101(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("mdtrt_cert_type", "03");
                inData.Add("mdtrt_cert_no", "");
                inData.Add("card_sn", "");
                inData.Add("psn_cert_type", "01");
                inData.Add("certno", "");
                inData.Add("psn_name", "");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI1101_ipt_data
                    {
                        mdtrt_cert_type = inData.GetValue("mdtrt_cert_type"),
                        mdtrt_cert_no = inData.GetValue("mdtrt_cert_no"),
                        card_sn = inData.GetValue("card_sn"),
                        psn_cert_type = inData.GetValue("psn_cert_type"),
                        certno = inData.GetValue("certno"),
                        psn_name = inData.GetValue("psn_name"),
                    },
                };
            });
        }

        /// <summary>
        /// Dates are read with GetValue&lt;DateTime?&gt; and paging with GetValue&lt;int&gt;. The
        /// grid text must convert to those types, as the seeded page values 1 and 50 do.
        /// </summary>
        private void SetInput_1316(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("query_date", "");
                inData.Add("med_list_codg", "");
                inData.Add("hilist_code", "");
                inData.Add("list_type", "101");
                inData.Add("insu_admdvs", ConfigMI.Settings.mdtrtarea_admvs);
                inData.Add("vali_flag", "1");
                inData.Add("begndate", "");
                inData.Add("page_num", "1");
                inData.Add("page_size", "50");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI1316_ipt_data
                    {
                        query_date = inData.GetValue<DateTime?>("query_date"),
                        med_list_codg = inData.GetValue("med_list_codg"),
                        hilist_code = inData.GetValue("hilist_code"),
                        list_type = inData.GetValue("list_type"),
                        insu_admdvs = inData.GetValue("insu_admdvs"),
                        vali_flag = inData.GetValue("vali_flag"),
                        begndate = inData.GetValue<DateTime?>("begndate"),
                        page_num = inData.GetValue<int>("page_num"),
                        page_size = inData.GetValue<int>("page_size"),

                    },
                };
            });
        }

        /// <summary>
        /// Unlike 1316, the institution code comes from ConfigMI.GetMIConfig(this) rather than
        /// ConfigMI.Settings. The region field is still taken from Settings.
        /// </summary>
        private void SetInput_1317(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("query_date", "");
                inData.Add("fixmedins_code", ConfigMI.GetMIConfig(this).fixmedins_code);
                inData.Add("med_list_codg", "");
                inData.Add("medins_list_codg", "");
                inData.Add("medins_list_name", "");
                inData.Add("list_type", "101");
                inData.Add("insu_admdvs", ConfigMI.Settings.mdtrtarea_admvs);
                inData.Add("vali_flag", "1");
                inData.Add("begndate", "");
                inData.Add("page_num", "1");
                inData.Add("page_size", "50");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI1317_ipt_data
                    {
                        query_date = inData.GetValue<DateTime?>("query_date"),
                        fixmedins_code = inData.GetValue("fixmedins_code"),
                        medins_list_codg = inData.GetValue("medins_list_codg"),
                        medins_list_name = inData.GetValue("medins_list_name"),
                        insu_admdvs = inData.GetValue("insu_admdvs"),
                        list_type = inData.GetValue("list_type"),
                        med_list_codg = inData.GetValue("med_list_codg"),
                        vali_flag = inData.GetValue("vali_flag"),
                        begndate = inData.GetValue<DateTime?>("begndate"),
                        page_num = inData.GetValue<int>("page_num"),
                        page_size = inData.GetValue<int>("page_size"),

                    },
                };
            });
        }

        /// <summary>
        /// All three identifiers start blank and are copied verbatim into the data wrapper. The
        /// user must fill them in the grid for a meaningful request.
        /// </summary>
        private void SetInput_2202(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("ipt_otp_no", "");
                inData.Add("psn_no", "");
                inData.Add("mdtrt_id", "");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI2202_ipt_data
                    {
                        ipt_otp_no = inData.GetValue("ipt_otp_no"),
                        psn_no = inData.GetValue("psn_no"),
                        mdtrt_id = inData.GetValue("mdtrt_id"),
                    },
                };
            });
        }

        /// <summary>
        /// The batch number is seeded with a default the user can overwrite. The other two
        /// identifiers start empty.
        /// </summary>
        private void SetInput_2205(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("psn_no", "");
                inData.Add("mdtrt_id", "");
                inData.Add("chrg_bchno", "0000");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI2205_ipt_data
                    {
                        psn_no = inData.GetValue("psn_no"),
                        mdtrt_id = inData.GetValue("mdtrt_id"),
                        chrg_bchno = inData.GetValue("chrg_bchno"),
                    },
                };
            });
        }

        /// <summary>
        /// The grid offers only the person and visit identifiers. No other fields are set in the
        /// model here.
        /// </summary>
        private void SetInput_2404(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("psn_no", "");
                inData.Add("mdtrt_id", "");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI2404_ipt_data
                    {
                        psn_no = inData.GetValue("psn_no"),
                        mdtrt_id = inData.GetValue("mdtrt_id"),
                    },
                };
            });
        }

        /// <summary>
        /// Same shape as 2404 with its own model type. Both identifiers start blank.
        /// </summary>
        private void SetInput_2405(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("psn_no", "");
                inData.Add("mdtrt_id", "");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI2405_ipt_data
                    {
                        psn_no = inData.GetValue("psn_no"),
                        mdtrt_id = inData.GetValue("mdtrt_id"),
                    },
                };
            });
        }

        /// <summary>
        /// oinfno is seeded with another interface code as the default original transaction. omsgid
        /// and psn_no must be entered.
        /// </summary>
        private void SetInput_2601(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("oinfno", "2207");
                inData.Add("omsgid", "");
                inData.Add("psn_no", "");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI2601_ipt_data
                    {
                        oinfno = inData.GetValue("oinfno"),
                        omsgid = inData.GetValue("omsgid"),
                        psn_no = inData.GetValue("psn_no"),
                    },
                };
            });
        }

        /// <summary>
        /// The default for dspo_way is a hint text listing the choices. The user must replace it
        /// with one choice before sending, since the value is copied as typed.
        /// </summary>
        private void SetInput_3103(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("warn_type", "1");
                inData.Add("warn_rslt_id", "");
                inData.Add("dspo_way", "1:继续执行，2：返回修改");
                inData.Add("dspo_way_rea", "");
            }, inData =>
            {
                // Builds a warns list with exactly one entry taken from the grid. Sending several
                // warnings would need more rows than this form offers.
                var data = new Com.MI.Model.MI3103_ipt_data
                {
                    warn_type = inData.GetValue("warn_type"),
                    warns = new List<Com.MI.Model.MI3103_ipt_warns>
                    {
                        new Com.MI.Model.MI3103_ipt_warns
                        {
                            warn_rslt_id = inData.GetValue("warn_rslt_id"),
                            dspo_way = inData.GetValue("dspo_way"),
                            dspo_way_rea = inData.GetValue("dspo_way_rea"),
                        },
                    },
                };

                return new { data };
            });
        }

        /// <summary>
        /// From here on most payloads are the model object itself rather than a data wrapper, so
        /// its fields sit directly under input in the JSON.
        /// </summary>
        private void SetInput_3260(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                // The ?? "" keeps a missing setting from putting a null value into the grid.
                inData.Add("fixmedins_code", ConfigMI.Settings.fixmedins_code ?? "");
                inData.Add("fixmedins_name", ConfigMI.Settings.fixmedins_name ?? "");
                inData.Add("fix_blng_admdvs", ConfigMI.Settings.mdtrtarea_admvs ?? "");
            }, inData =>
            {
                return new Com.MI.Model.MI3260_ipt
                {
                    fixmedins_code = inData.GetValue("fixmedins_code"),
                    fixmedins_name = inData.GetValue("fixmedins_name"),
                    fix_blng_admdvs = inData.GetValue("fix_blng_admdvs"),
                };
            });
        }

        private void SetInput_3261(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("fixmedins_code", ConfigMI.Settings.fixmedins_code ?? "");
                inData.Add("fixmedins_name", ConfigMI.Settings.fixmedins_name ?? "");
                inData.Add("fix_blng_admdvs", ConfigMI.Settings.mdtrtarea_admvs ?? "");
                // The month defaults to the current clock formatted yyyyMM, six digits. The value
                // stays a string all the way into the model.
                inData.Add("stmt_mon", $"{DateTime.Now:yyyyMM}");
            }, inData =>
            {
                return new Com.MI.Model.MI3261_ipt_data
                {
                    fixmedins_code = inData.GetValue("fixmedins_code"),
                    fixmedins_name = inData.GetValue("fixmedins_name"),
                    fix_blng_admdvs = inData.GetValue("fix_blng_admdvs"),
                    stmt_mon = inData.GetValue("stmt_mon"),
                };
            });
        }

        private void SetInput_3263(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("fixmedins_code", ConfigMI.Settings.fixmedins_code ?? "");
                inData.Add("fixmedins_name", ConfigMI.Settings.fixmedins_name ?? "");
                inData.Add("fix_blng_admdvs", ConfigMI.Settings.mdtrtarea_admvs ?? "");
                inData.Add("setl_mon", $"{DateTime.Now:yyyyMM}");
                inData.Add("stmt_loc", "2");
                inData.Add("upld_btch", "0");
            }, inData =>
            {
                // Only five fields are copied into the model. Any other grid entry has no effect
                // on the request.
                return new Com.MI.Model.MI3263_ipt
                {
                    fixmedins_code = inData.GetValue("fixmedins_code"),
                    fixmedins_name = inData.GetValue("fixmedins_name"),
                    setl_mon = inData.GetValue("setl_mon"),
                    stmt_loc = inData.GetValue("stmt_loc"),
                    upld_btch = inData.GetValue("upld_btch"),
                };
            });
        }

        private void SetInput_3264(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("fixmedins_code", ConfigMI.Settings.fixmedins_code ?? "");
                inData.Add("fixmedins_name", ConfigMI.Settings.fixmedins_name ?? "");
                inData.Add("fix_blng_admdvs", ConfigMI.Settings.mdtrtarea_admvs ?? "");
                inData.Add("setl_mon", $"{DateTime.Now:yyyyMM}");
                inData.Add("stmt_loc", "2");
                inData.Add("upld_btch", "0");
            }, inData =>
            {
                return new Com.MI.Model.MI3264_ipt
                {
                    fixmedins_code = inData.GetValue("fixmedins_code"),
                    fixmedins_name = inData.GetValue("fixmedins_name"),
                    setl_mon = inData.GetValue("setl_mon"),
                    stmt_loc = inData.GetValue("stmt_loc"),
                    upld_btch = inData.GetValue("upld_btch"),
                    solidifyIdList = new List<string>(),
                };
            });
        }

        private void SetInput_3266(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("fixmedins_code", ConfigMI.Settings.fixmedins_code ?? "");
                inData.Add("fixmedins_name", ConfigMI.Settings.fixmedins_name ?? "");
                inData.Add("fix_blng_admdvs", ConfigMI.Settings.mdtrtarea_admvs ?? "");
                // The filler fields come from LoginUser and UserSession at the moment the grid
                // opens, not at send time. Each is guarded with ?? "".
                inData.Add("医疗机构填报部门", LoginUser.DeptMICode ?? "");
                inData.Add("医疗机构填报人ID", UserSession.UserInfoEx.EmpNo ?? "");
                inData.Add("医疗机构填报人", LoginUser.UserName ?? "");
                inData.Add("医疗机构填报时间", $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}");
                inData.Add("结算月份", $"{DateTime.Now:yyyyMM}");
                inData.Add("对账地点类别", "2");
                inData.Add("上传批次", "0");
            }, inData =>
            {
                return new Com.MI.Model.MI3266_ipt
                {
                    fixmedins_code = inData.GetValue("fixmedins_code"),
                    fixmedins_name = inData.GetValue("fixmedins_name"),
                    fix_blng_admdvs = inData.GetValue("fix_blng_admdvs"),
                    setl_mon = inData.GetValue("结算月份"),
                    fix_fill_dept = inData.GetValue("医疗机构填报部门"),
                    fix_fill_psn_id = inData.GetValue("医疗机构填报人ID"),
                    fix_fill_psn = inData.GetValue("医疗机构填报人"),
                    fix_fill_date = inData.GetValue<DateTime>("医疗机构填报时间"),
                    stmt_loc = inData.GetValue("对账地点类别"),
                    upld_btch = inData.GetValue("上传批次"),
                };
            });
        }

        private void SetInput_3267(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("fixmedins_code", ConfigMI.Settings.fixmedins_code ?? "");
                inData.Add("fixmedins_name", ConfigMI.Settings.fixmedins_name ?? "");
                inData.Add("fix_blng_admdvs", ConfigMI.Settings.mdtrtarea_admvs ?? "");
                inData.Add("setl_mon", $"{DateTime.Now:yyyyMM}");
                inData.Add("stmt_loc", "2");
                inData.Add("upld_btch", "0");
            }, inData =>
            {
                return new Com.MI.Model.MI3267_ipt
                {
                    fixmedins_code = inData.GetValue("fixmedins_code"),
                    fixmedins_name = inData.GetValue("fixmedins_name"),
                    setl_mon = inData.GetValue("setl_mon"),
                    stmt_loc = inData.GetValue("stmt_loc"),
                    upld_btch = inData.GetValue("upld_btch"),
                };
            });
        }

        private void SetInput_3269(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("fixmedins_code", ConfigMI.Settings.fixmedins_code ?? "");
                inData.Add("fixmedins_name", ConfigMI.Settings.fixmedins_name ?? "");
                inData.Add("setl_mon", $"{DateTime.Now:yyyyMM}");
                inData.Add("stmt_loc", "2");
            }, inData =>
            {
                // Four fields, with no region and no batch. The location code defaults to the same
                // value used by the other statement queries.
                return new Com.MI.Model.MI3269_ipt
                {
                    fixmedins_code = inData.GetValue("fixmedins_code"),
                    fixmedins_name = inData.GetValue("fixmedins_name"),
                    setl_mon = inData.GetValue("setl_mon"),
                    stmt_loc = inData.GetValue("stmt_loc"),
                };
            });
        }

        private void SetInput_3270(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("fixmedins_code", ConfigMI.Settings.fixmedins_code ?? "");
                inData.Add("fixmedins_name", ConfigMI.Settings.fixmedins_name ?? "");
                inData.Add("fix_blng_admdvs", ConfigMI.Settings.mdtrtarea_admvs ?? "");
                inData.Add("setl_mon", $"{DateTime.Now:yyyyMM}");
                inData.Add("stmt_loc", "2");
            }, inData =>
            {
                return new Com.MI.Model.MI3270_ipt
                {
                    fixmedins_code = inData.GetValue("fixmedins_code"),
                    fixmedins_name = inData.GetValue("fixmedins_name"),
                    setl_mon = inData.GetValue("setl_mon"),
                    stmt_loc = inData.GetValue("stmt_loc"),
                    solidifyIdList = new List<string>(),
                };
            });
        }

        private void SetInput_3276(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                // The single batch number starts blank and must be entered.
                inData.Add("upld_btch_no", "");
            }, inData =>
            {
                return new Com.MI.Model.MI3276_ipt
                {
                    upld_btch_no = inData.GetValue("upld_btch_no"),
                };
            });
        }

        private void SetInput_3277(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("fixmedins_code", ConfigMI.Settings.fixmedins_code ?? "");
                inData.Add("fixmedins_name", ConfigMI.Settings.fixmedins_name ?? "");
                inData.Add("setl_mon", $"{DateTime.Now:yyyyMM}");
            }, inData =>
            {
                // An anonymous object stands in for a model type here. Its property names become
                // the JSON field names directly.
                return new
                {
                    fixmedins_code = inData.GetValue("fixmedins_code"),
                    fixmedins_name = inData.GetValue("fixmedins_name"),
                    setl_mon = inData.GetValue("setl_mon"),
                };
            });
        }

        private void SetInput_3279(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("fixmedins_code", ConfigMI.Settings.fixmedins_code ?? "");
                inData.Add("fix_blng_admdvs", ConfigMI.Settings.mdtrtarea_admvs ?? "");
                inData.Add("setl_mon", $"{DateTime.Now:yyyyMM}");
            }, inData =>
            {
                // Institution code, region and month only, all strings, with the month seeded to
                // the current yyyyMM.
                return new Com.MI.Model.MI3279_ipt
                {
                    fixmedins_code = inData.GetValue("fixmedins_code"),
                    fix_blng_admdvs = inData.GetValue("fix_blng_admdvs"),
                    setl_mon = inData.GetValue("setl_mon"),
                };
            });
        }

        private void SetInput_3280(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("fixmedins_code", ConfigMI.Settings.fixmedins_code ?? "");
                inData.Add("fix_blng_admdvs", ConfigMI.Settings.mdtrtarea_admvs ?? "");
                inData.Add("setl_mon", $"{DateTime.Now:yyyyMM}");
            }, inData =>
            {
                return new Com.MI.Model.MI3280_ipt
                {
                    fixmedins_code = inData.GetValue("fixmedins_code"),
                    fix_blng_admdvs = inData.GetValue("fix_blng_admdvs"),
                    setl_mon = inData.GetValue("setl_mon"),
                };
            });
        }

        private void SetInput_3507(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("fixmedins_bchno", "");
                inData.Add("inv_data_type", "");
            }, inData =>
            {
                // Both fields start empty here. The context-menu path in tsmi_3507_Click seeds the
                // batch differently.
                return new
                {
                    data = new Com.MI.Model.MI3507_ipt_data
                    {
                        fixmedins_bchno = inData.GetValue("fixmedins_bchno"),
                        inv_data_type = inData.GetValue("inv_data_type"),
                    },
                };
            });
        }

        private void SetInput_3512(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("机构编码", ConfigMI.Settings.fixmedins_code);
                inData.Add("HIS编码", "");
                inData.Add("HIS批次", "");
                // The default range runs from one month before today to today, formatted
                // yyyy-MM-dd. It is passed as strings, not DateTime values.
                inData.Add("开始日期", $"{DateTime.Now.AddMonths(-1):yyyy-MM-dd}");
                inData.Add("结束日期", $"{DateTime.Now:yyyy-MM-dd}");
                inData.Add("医保编码", "");
                inData.Add("追溯码", "");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI3512_ipt_data
                    {
                        fixmedins_code = inData.GetValue("机构编码"),
                        medins_list_codg = inData.GetValue("HIS编码"),
                        fixmedins_bchno = inData.GetValue("HIS批次"),
                        begndate = inData.GetValue("开始日期"),
                        enddate = inData.GetValue("结束日期"),
                        med_list_codg = inData.GetValue("医保编码"),
                        drug_trac_codg = inData.GetValue("追溯码"),
                    },
                };
            });
        }

        private void SetInput_3513(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                // Extends the 3512 fields with visit and person identifiers. All of these start
                // blank.
                inData.Add("机构编码", ConfigMI.Settings.fixmedins_code);
                inData.Add("HIS编码", "");
                inData.Add("HIS批次", "");
                inData.Add("开始日期", $"{DateTime.Now.AddMonths(-1):yyyy-MM-dd}");
                inData.Add("结束日期", $"{DateTime.Now:yyyy-MM-dd}");
                inData.Add("医保编码", "");
                inData.Add("追溯码", "");
                inData.Add("mdtrt_id", "");
                inData.Add("psn_no", "");
                inData.Add("psn_cert_type", "");
                inData.Add("certno", "");
                inData.Add("psn_name", "");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI3513_ipt_data
                    {
                        fixmedins_code = inData.GetValue("机构编码"),
                        medins_list_codg = inData.GetValue("HIS编码"),
                        fixmedins_bchno = inData.GetValue("HIS批次"),
                        begndate = inData.GetValue("开始日期"),
                        enddate = inData.GetValue("结束日期"),
                        med_list_codg = inData.GetValue("医保编码"),
                        drug_trac_codg = inData.GetValue("追溯码"),
                        mdtrt_id = inData.GetValue("mdtrt_id"),
                        psn_no = inData.GetValue("psn_no"),
                        psn_cert_type = inData.GetValue("psn_cert_type"),
                        certno = inData.GetValue("certno"),
                        psn_name = inData.GetValue("psn_name"),
                    },
                };
            });
        }

        private void SetInput_ELS7008(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                inData.Add("包/箱码集", "");
            }, inData =>
            {
                // The one grid cell is copied as a single string. Any list format inside it is
                // left to the user.
                return new Com.MI.Model.MI_ELS7008_ipt
                {
                    cur_codes = inData.GetValue("包/箱码集"),
                };
            });
        }

        private void SetInput_ELS7009(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                // The typed code string goes straight into trace_codes with no splitting or
                // checking.
                inData.Add("trace_codes", "");
            }, inData =>
            {
                return new Com.MI.Model.MI_ELS7009_ipt
                {
                    trace_codes = inData.GetValue("trace_codes"),
                };
            });
        }

        private void SetInput_ELS7010(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                // Same single-field pattern as ELS7009, using drug_codes.
                inData.Add("drug_codes", "");
            }, inData =>
            {
                return new Com.MI.Model.MI_ELS7010_ipt
                {
                    drug_codes = inData.GetValue("drug_codes"),
                };
            });
        }

        private void SetInput_ELS7011(TreeNode node)
        {
            SetInputNew(node.Name, inData =>
            {
                // One trace code per request, copied as typed.
                inData.Add("trace_code", "");
            }, inData =>
            {
                return new Com.MI.Model.MI_ELS7011_ipt
                {
                    trace_code = inData.GetValue("trace_code"),
                };
            });
        }

        private void tsmi_9001_Click(object sender, EventArgs e)
        {
            string[] inData;
            if (!ShowInput("czy\r\n192.168.0.100\r\n40-5B-D8-47-85-F1\r\n", out inData))
                return;

            SetInput("9001", new
            {
                signIn = new Com.MI.Model.MI9001_ipt_signIn
                {
                    opter_no = inData[0],
                    ip = inData[1],
                    mac = inData[2],
                },
            });
        }

        private void tsmi_1101_Click(object sender, EventArgs e)
        {
            // Uses the grid path like the tree handler, but with filled-in sample values. It wraps
            // the result in the typed MI1101_ipt instead of an anonymous object.
            var inData = new EvtaVia.DictExtend();
            inData.Add("mdtrt_cert_type", "03");
            inData.Add("mdtrt_cert_no", "MDTRT_CERT_NO_PLACEHOLDER");
            inData.Add("card_sn", "CARD_SN_PLACEHOLDER");
            inData.Add("psn_cert_type", "01");
            inData.Add("certno", "110101190001010000");
            inData.Add("psn_name", "王小明");
            if (!ShowInputGrid(inData)) return;

            SetInput("1101", new Com.MI.Model.MI1101_ipt
            {
                data = new Com.MI.Model.MI1101_ipt_data
                {
                    mdtrt_cert_type = inData.GetValue("mdtrt_cert_type"),
                    mdtrt_cert_no = inData.GetValue("mdtrt_cert_no"),
                    card_sn = inData.GetValue("card_sn"),
                    psn_cert_type = inData.GetValue("psn_cert_type"),
                    certno = inData.GetValue("certno"),
                    psn_name = inData.GetValue("psn_name"),
                },
            });
        }

        private void tsmi_2601_Click(object sender, EventArgs e)
        {
            string[] inData;
            // The default text lists field names as sample values. They are copied literally if
            // left unchanged.
            if (!ShowInput("2207\r\nomsgid\r\npsn_no\r\n", out inData))
                return;

            SetInput("2601", new
            {
                data = new Com.MI.Model.MI2601_ipt_data
                {
                    oinfno = inData[0],
                    omsgid = inData[1],
                    psn_no = inData[2],
                },
            });
        }

        private void tsmi_2202_Click(object sender, EventArgs e)
        {
            string[] inData;
            // Three lines map by position to ipt_otp_no, psn_no and mdtrt_id.
            if (!ShowInput("ipt_otp_no\r\npsn_no\r\nmdtrt_id\r\n", out inData))
                return;

            SetInput("2202", new
            {
                data = new Com.MI.Model.MI2202_ipt_data
                {
                    ipt_otp_no = inData[0],
                    psn_no = inData[1],
                    mdtrt_id = inData[2],
                },
            });
        }

        private void tsmi_2205_Click(object sender, EventArgs e)
        {
            string[] inData;
            // Third line seeds chrg_bchno with the same default as the tree version.
            if (!ShowInput("psn_no\r\nmdtrt_id\r\n0000\r\n", out inData))
                return;

            SetInput("2205", new
            {
                data = new Com.MI.Model.MI2205_ipt_data
                {
                    psn_no = inData[0],
                    mdtrt_id = inData[1],
                    chrg_bchno = inData[2],
                },
            });
        }

        private void tsmi_2404_Click(object sender, EventArgs e)
        {
            string[] inData;
            // The third line is empty by default. Split with None keeps it, so exp_content
            // receives an empty string instead of the index running short.
            if (!ShowInput("psn_no\r\nmdtrt_id\r\n\r\n", out inData))
                return;

            SetInput("2404", new
            {
                data = new Com.MI.Model.MI2404_ipt_data
                {
                    psn_no = inData[0],
                    mdtrt_id = inData[1],
                    exp_content = inData[2],
                },
            });
        }

        private void tsmi_2405_Click(object sender, EventArgs e)
        {
            string[] inData;
            // Same layout as 2404. Because of the trailing CRLF, the default text splits into four
            // elements: psn_no, mdtrt_id and two empty strings.
            if (!ShowInput("psn_no\r\nmdtrt_id\r\n\r\n", out inData))
                return;

            SetInput("2405", new
            {
                data = new Com.MI.Model.MI2405_ipt_data
                {
                    psn_no = inData[0],
                    mdtrt_id = inData[1],
                    exp_content = inData[2],
                },
            });
        }

        private void tsmi_ReadMICard_Init_Click(object sender, EventArgs e)
        {
            // Same steps as SetMICardReaderInit, reached from the context menu instead of the
            // tree.
            var readMI = Reader.ReadMICardBase.Create();
            readMI.Init();
            ShowMessage("初始化操作完成");
        }

        private void tsmi_3507_Click(object sender, EventArgs e)
        {
            // Grid path from the menu. The batch default is preset here, while the tree's
            // SetInput_3507 starts it empty.
            SetInputNew("3507", inData =>
            {
                inData.Add("fixmedins_bchno", "03");
                inData.Add("inv_data_type", "");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI3507_ipt_data
                    {
                        fixmedins_bchno = inData.GetValue("fixmedins_bchno"),
                        inv_data_type = inData.GetValue("inv_data_type"),
                    },
                };
            });
        }

        private void tsmi_ELS7009_Click(object sender, EventArgs e)
        {
            SetInputNew("3507", inData =>
            {
                inData.Add("access_token", "els");
                inData.Add("药品追溯码", "");
            }, inData =>
            {
                return new
                {
                    data = new Com.MI.Model.MI_ELS7009_ipt
                    {
                        trace_codes = inData.GetValue("药品追溯码"),
                    },
                };
            });
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var obj_ouput = new Com.MI.Model.BaseOutput<Com.MI.Model.MI_ELS_ouput<Com.MI.Model.MI_ELS7009_opt_dataList>>();

        }

        /// <summary>
        /// disposing is true only on an explicit Dispose, so the container, and with it both
        /// context menus, is released only then. Base disposal always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a toolbar on top and a status strip at the bottom. The interface
        /// tree docks left, and the right panel holds the URL bar above the split input and output
        /// boxes. Docking follows the order of the Controls.Add calls, so reordering them changes
        /// which control claims its edge first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMITest));
            this.groupBox1 = new GroupBox();
            this.btnExec = new Button();
            this.txtUrl = new TextBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.groupBox4 = new GroupBox();
            this.txtOutput = new RichTextBox();
            this.splitter1 = new Splitter();
            this.groupBox3 = new GroupBox();
            this.txtInput = new RichTextBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.tsmi_9001 = new ToolStripMenuItem();
            this.tsmi_1101 = new ToolStripMenuItem();
            this.tsmi_2601 = new ToolStripMenuItem();
            this.tsmi_2202 = new ToolStripMenuItem();
            this.tsmi_2205 = new ToolStripMenuItem();
            this.tsmi_2404 = new ToolStripMenuItem();
            this.tsmi_2405 = new ToolStripMenuItem();
            this.tsmi_3507 = new ToolStripMenuItem();
            this.其它测试ToolStripMenuItem = new ToolStripMenuItem();
            this.tsmi_ReadMICard_Init = new ToolStripMenuItem();
            this.eLS7009ToolStripMenuItem = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.tvTestList = new TreeView();
            this.groupBox2 = new GroupBox();
            this.toolStripTop = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbtnExit = new ToolStripButton();
            this.panel_right = new Panel();
            this.splitter2 = new Splitter();
            this.cMenuResult = new ContextMenuStrip(this.components);
            this.tsmi_jsonFormat = new ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStripTop.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.cMenuResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnExec);
            this.groupBox1.Controls.Add(this.txtUrl);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Margin = new Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 2, 3, 2);
            this.groupBox1.Size = new Size(837, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "操作";
            // 
            // btnExec
            // 
            this.btnExec.Location = new Point(68, 42);
            this.btnExec.Margin = new Padding(3, 2, 3, 2);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new Size(88, 25);
            this.btnExec.TabIndex = 3;
            this.btnExec.Text = "执行";
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new EventHandler(this.btnExec_Click);
            // 
            // txtUrl
            // 
            this.txtUrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtUrl.Location = new Point(68, 15);
            this.txtUrl.Margin = new Padding(3, 2, 3, 2);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new Size(763, 23);
            this.txtUrl.TabIndex = 2;
            this.txtUrl.TabStop = false;
            this.txtUrl.KeyDown += new KeyEventHandler(this.txtUrl_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "URL：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(837, 532);
            this.panel1.TabIndex = 4;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtOutput);
            this.groupBox4.Dock = DockStyle.Fill;
            this.groupBox4.Location = new Point(479, 0);
            this.groupBox4.Margin = new Padding(3, 2, 3, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(3, 2, 3, 2);
            this.groupBox4.Size = new Size(358, 532);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "输入";
            // 
            // txtOutput
            // 
            this.txtOutput.Dock = DockStyle.Fill;
            this.txtOutput.Location = new Point(3, 18);
            this.txtOutput.Margin = new Padding(3, 2, 3, 2);
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.Size = new Size(352, 512);
            this.txtOutput.TabIndex = 0;
            this.txtOutput.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new Point(476, 0);
            this.splitter1.Margin = new Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(3, 532);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtInput);
            this.groupBox3.Dock = DockStyle.Left;
            this.groupBox3.Location = new Point(0, 0);
            this.groupBox3.Margin = new Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(3, 2, 3, 2);
            this.groupBox3.Size = new Size(476, 532);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "输入";
            // 
            // txtInput
            // 
            this.txtInput.ContextMenuStrip = this.contextMenuStrip1;
            this.txtInput.Dock = DockStyle.Fill;
            this.txtInput.Location = new Point(3, 18);
            this.txtInput.Margin = new Padding(3, 2, 3, 2);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new Size(470, 512);
            this.txtInput.TabIndex = 0;
            this.txtInput.Text = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsmi_9001,
            this.tsmi_1101,
            this.tsmi_2601,
            this.tsmi_2202,
            this.tsmi_2205,
            this.tsmi_2404,
            this.tsmi_2405,
            this.tsmi_3507,
            this.其它测试ToolStripMenuItem,
            this.eLS7009ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(194, 224);
            // 
            // tsmi_9001
            // 
            this.tsmi_9001.Name = "tsmi_9001";
            this.tsmi_9001.Size = new Size(193, 22);
            this.tsmi_9001.Text = "9001-签到";
            this.tsmi_9001.Click += new EventHandler(this.tsmi_9001_Click);
            // 
            // tsmi_1101
            // 
            this.tsmi_1101.Name = "tsmi_1101";
            this.tsmi_1101.Size = new Size(193, 22);
            this.tsmi_1101.Text = "1101-基本信息获取";
            this.tsmi_1101.Click += new EventHandler(this.tsmi_1101_Click);
            // 
            // tsmi_2601
            // 
            this.tsmi_2601.Name = "tsmi_2601";
            this.tsmi_2601.Size = new Size(193, 22);
            this.tsmi_2601.Text = "2601-消费冲正";
            this.tsmi_2601.Click += new EventHandler(this.tsmi_2601_Click);
            // 
            // tsmi_2202
            // 
            this.tsmi_2202.Name = "tsmi_2202";
            this.tsmi_2202.Size = new Size(193, 22);
            this.tsmi_2202.Text = "2202-门诊挂号的撤销";
            this.tsmi_2202.Click += new EventHandler(this.tsmi_2202_Click);
            // 
            // tsmi_2205
            // 
            this.tsmi_2205.Name = "tsmi_2205";
            this.tsmi_2205.Size = new Size(193, 22);
            this.tsmi_2205.Text = "2205-门诊费用撤销";
            this.tsmi_2205.Click += new EventHandler(this.tsmi_2205_Click);
            // 
            // tsmi_2404
            // 
            this.tsmi_2404.Name = "tsmi_2404";
            this.tsmi_2404.Size = new Size(193, 22);
            this.tsmi_2404.Text = "2404-入院撤销";
            this.tsmi_2404.Click += new EventHandler(this.tsmi_2404_Click);
            // 
            // tsmi_2405
            // 
            this.tsmi_2405.Name = "tsmi_2405";
            this.tsmi_2405.Size = new Size(193, 22);
            this.tsmi_2405.Text = "2405-出院撤销";
            this.tsmi_2405.Click += new EventHandler(this.tsmi_2405_Click);
            // 
            // tsmi_3507
            // 
            this.tsmi_3507.Name = "tsmi_3507";
            this.tsmi_3507.Size = new Size(193, 22);
            this.tsmi_3507.Text = "3507-进销存删除";
            this.tsmi_3507.Click += new EventHandler(this.tsmi_3507_Click);
            // 
            // 其它测试ToolStripMenuItem
            // 
            this.其它测试ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmi_ReadMICard_Init});
            this.其它测试ToolStripMenuItem.Name = "其它测试ToolStripMenuItem";
            this.其它测试ToolStripMenuItem.Size = new Size(193, 22);
            this.其它测试ToolStripMenuItem.Text = "其它测试";
            // 
            // tsmi_ReadMICard_Init
            // 
            this.tsmi_ReadMICard_Init.Name = "tsmi_ReadMICard_Init";
            this.tsmi_ReadMICard_Init.Size = new Size(171, 22);
            this.tsmi_ReadMICard_Init.Text = "ReadMICard.Init";
            this.tsmi_ReadMICard_Init.Click += new EventHandler(this.tsmi_ReadMICard_Init_Click);
            // 
            // eLS7009ToolStripMenuItem
            // 
            this.eLS7009ToolStripMenuItem.Name = "eLS7009ToolStripMenuItem";
            this.eLS7009ToolStripMenuItem.Size = new Size(193, 22);
            this.eLS7009ToolStripMenuItem.Text = "ELS7009";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new Point(0, 681);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1196, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tvTestList
            // 
            this.tvTestList.Dock = DockStyle.Fill;
            this.tvTestList.Location = new Point(3, 19);
            this.tvTestList.Name = "tvTestList";
            this.tvTestList.Size = new Size(353, 620);
            this.tvTestList.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tvTestList);
            this.groupBox2.Dock = DockStyle.Left;
            this.groupBox2.Location = new Point(0, 39);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(359, 642);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "接口列表";
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.toolStripTop.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator1,
            this.tsbtnExit});
            this.toolStripTop.Location = new Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new Size(1196, 39);
            this.toolStripTop.TabIndex = 35;
            this.toolStripTop.Text = "工具栏";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = Color.Transparent;
            this.tsbtnExit.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tsbtnExit.ForeColor = SystemColors.HotTrack;
            this.tsbtnExit.Image = (Image)resources.GetObject("tsbtnExit.Image");
            this.tsbtnExit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new Size(71, 36);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new EventHandler(this.tsbtnExit_Click);
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.panel1);
            this.panel_right.Controls.Add(this.groupBox1);
            this.panel_right.Dock = DockStyle.Fill;
            this.panel_right.Location = new Point(359, 39);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new Size(837, 642);
            this.panel_right.TabIndex = 36;
            // 
            // splitter2
            // 
            this.splitter2.Location = new Point(359, 39);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new Size(3, 642);
            this.splitter2.TabIndex = 37;
            this.splitter2.TabStop = false;
            // 
            // cMenuResult
            // 
            this.cMenuResult.Items.AddRange(new ToolStripItem[] {
            this.tsmi_jsonFormat});
            this.cMenuResult.Name = "cMenuResult";
            this.cMenuResult.Size = new Size(149, 26);
            // 
            // tsmi_jsonFormat
            // 
            this.tsmi_jsonFormat.Name = "tsmi_jsonFormat";
            this.tsmi_jsonFormat.Size = new Size(148, 22);
            this.tsmi_jsonFormat.Text = "格式化 JSON";
            // 
            // FrmMITest
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1196, 703);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.panel_right);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStripTop);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new Padding(4, 2, 4, 2);
            this.Name = "FrmMITest";
            this.Text = "医保测试";
            this.Load += new EventHandler(this.FrmMITest_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.panel_right.ResumeLayout(false);
            this.cMenuResult.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
