/*
 * Upload request that carries the raw file bytes with their file name and the institution code.
 */
using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    public class MI9101_ipt_fsUploadIn
    {
        /// <summary>
        /// The @ prefix lets the C# keyword in serve as this property's name.
        /// </summary>
        public byte[] @in { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 医药机构编码
        /// </summary>
        public string fixmedins_code { get; set; }
    }
}
