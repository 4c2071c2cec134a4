using EvtaVia;
using His.DBModel;
using System;
using System.Collections.Generic;

namespace His.Com.MI.Model
{
    //请求其它地区的交易--------------------------------------------------------------
    public class BaseInput
    {
        #region 接口同意格式
        /// <summary>
        /// 参保地统筹区编号
        /// </summary>
        public string mdtrtarea_admvs { get; set; } = string.Empty;
        /// <summary>
        /// 参保地医保机构
        /// </summary>
        public string insuplc_admdvs { get; set; } = string.Empty;
        /// <summary>
        /// 业务系统编码
        /// </summary>

        public string recer_sys_code { get; set; } = string.Empty;

        /// <summary>
        /// 设备编码
        /// </summary>

        public string dev_no { get; set; } = string.Empty;

        /// <summary>
        /// 设备安全信息
        /// </summary>
        public string dev_safe_info { get; set; } = string.Empty;

        /// <summary>
        ///  cainfo
        /// </summary>
        public string cainfo { get; set; } = string.Empty;

        /// <summary>
        /// 签名类型
        /// </summary>
        public string signtype { get; set; } = string.Empty;

        /// <summary>
        /// 经办人类型
        /// </summary>
        public string opter_type { get; set; } = "1";

        /// <summary>
        /// 签名
        /// </summary>
        public string sign_no { get; set; } = string.Empty;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseInput()
        {

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseInput(object data, string infno, string sign_no)
        {
            // Stores the payload, interface number and signature; msgid and inf_time stay unset
            // until Init runs.
            this.input = data;
            this.infno = infno;
            this.sign_no = sign_no;
        }

        /// <summary>
        /// Shared by all instances, so sequence numbers run across every message in the process.
        /// </summary>
        private static int SortNo = 1;
        /// <summary>
        /// 报文长度控制在40位效验
        /// </summary>
        public string Init()
        {
            // Keeps the sequence between 1 and 9000, so it always formats to exactly 4 digits;
            // after 9000 is used, the next call restarts at 1.
            if (SortNo > 9000) SortNo = 1;
            this.inf_time = DateTime.Now;
            this.msgid = string.Format("{0}{1:yyyyMMddHHmmss}{2:0000}", this.fixmedins_code, this.inf_time, SortNo++);
            return this.msgid;
        }

        #region 输入基础值
        /// <summary>
        /// 接口编号
        /// </summary>
        public string infno { get; set; }
        /// <summary>
        /// 报文ID
        /// </summary>
        public string msgid { get; set; }
        /// <summary>
        /// 接口版本号
        /// </summary>
        public string infver { get; set; }
        /// <summary>
        /// 经办人员
        /// </summary>
        public string opter { get; set; }
        /// <summary>
        /// 经办姓名
        /// </summary>
        public string opter_name { get; set; }
        /// <summary>
        /// 报文发送时间
        /// </summary>
        public DateTime inf_time { get; set; }
        /// <summary>
        /// 医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 软件厂家ID
        /// </summary>
        public string fixmedins_soft_fcty { get; set; }
        #endregion
        //输入参数json
        public object input { get; set; }
    }
    //通用输出
    public class BaseOutput
    {
        /// <summary>
        /// Empty constructor for deserialization.
        /// </summary>
        public BaseOutput()
        { }
        /// <summary>
        /// Builds a local failure; infcode -9999 makes OK false.
        /// </summary>
        public BaseOutput(string errMsg)
        {
            err_msg = errMsg;
            infcode = -9999;
        }

        /// <summary>
        /// True only when both the interface code and the extension code are 0.
        /// </summary>
        public bool OK { get { return infcode == 0 && code == 0; } }
        /// <summary>
        /// 接口返回代码
        /// </summary>
        public int infcode { get; set; }
        /// <summary>
        /// 上级报文ID
        /// </summary>
        public string inf_refmsgid { get; set; }
        /// <summary>
        /// 对方的报文处理时间
        /// </summary>
        public string refmsg_time { get; set; }
        /// <summary>
        /// 对方的响应时间
        /// </summary>
        public string respond_time { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string err_msg { get; set; }

        #region 扩展信息
        /// <summary>
        /// 接口状态 0-查询无误
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 返回数据
        /// </summary>
        public string data { get; set; }
        /// <summary>
        /// 反馈信息
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 反馈信息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 医保系统生成的门诊流水号（医保传入HIS日志使用）
        /// </summary>
        public string Ipt_MsgId { get; set; }

        /// <summary>
        /// Http返回状态码 状态码为0显示网络正常
        /// </summary>
        public int HttpStatus { get; set; }

        #endregion


    }
    /// <summary>
    /// 通用输出实体
    /// </summary>
    public class BaseOutput<T> : BaseOutput
    {
        /// <summary>
        /// Empty constructor for deserialization.
        /// </summary>
        public BaseOutput()
        { }
        /// <summary>
        /// Local failure; output stays at its default value.
        /// </summary>
        public BaseOutput(string errMsg) : base(errMsg)
        { }
        /// <summary>
        /// 用于承载output对象
        /// </summary>
        public T output { get; set; }

    }
    //拼出的 output 对象

    public class BaseOutputPage<T>
    {
        /// <summary>
        /// 记录总数
        /// </summary>
        public int recordCounts { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int pages { get; set; }
        /// <summary>
        /// 是否首页
        /// </summary>
        public bool firstPage { get; set; }

        /// <summary>
        /// 是否末页
        /// </summary>
        public bool lastPage { get; set; }

        /// <summary>
        /// 当前页数量
        /// </summary>
        public int size { get; set; }

        /// <summary>
        /// 起始行
        /// </summary>
        public int startRow { get; set; }

        /// <summary>
        /// 结束行
        /// </summary>
        public int endRow { get; set; }

        /// <summary>
        /// 每页数量
        /// </summary>
        public int pageSize { get; set; }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int pageNum { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public List<T> data { get; set; }
    }
    /// <summary>
    /// Its output property has this same type, so a response can nest one level of itself; result
    /// holds free key/value data.
    /// </summary>
    public class BaseOutput_def : BaseOutput<BaseOutput_def>
    {
        /// <summary>
        /// Free-form result values.
        /// </summary>
        public DictExtend result { get; set; }
    }
    #region 参保人员信息查询----------------------------------------------------------------------

    //人员接口  //MI1101_ipt 

    public class MI1101_ipt
    {
        //输入参数 
        public MI1101_ipt_data data { get; set; }

    }
    //input对象
    public class MI1101_ipt_data
    {
        //就诊凭证类型  允许使用的参保所属医药机构的就诊凭证类型
        public string mdtrt_cert_type { get; set; } = null;

        //就诊凭证编号  与就诊方式对应的就诊凭证编码：例如，身份证时，填通过身份证读取模块获取的公民身份证号码
        public string mdtrt_cert_no { get; set; } = null;

        //卡识别码  激光打印或制卡的唯一编码
        public string card_sn { get; set; }

        //交易时间  表示使用卡或 mdtrt_cert_no 对应的介质进行交易的时间 
        public DateTime? begntime { get; set; }

        //人员证件类型  参见字典表（b.2）
        public string psn_cert_type { get; set; } = null;

        //证件号码  可使用居民/职工/医保电子凭证的凭证令牌进行读取并脱敏返回
        public string certno { get; set; } = null;

        //人员姓名  可使用居民/职工/医保电子凭证的凭证令牌进行读取并脱敏返回
        public string psn_name { get; set; } = null;


    }
    #endregion
}
