/*
 * Defines arguments for daily statement work: a download date range for file storage, and a
 * general call argument with a task key, file type and search value.
 */
using EvtaVia;
using His.Com.MI.Model;
using His.DBModel;
using System;

namespace His.Com.MI
{
    public class StmtDay
    {
        //档案存储---------------------------
        public class ArgFileData
        {
            //下载日期
            public DateTime StartDate { get; set; }

            //结束时间
            public DateTime EndDate { get; set; }

        }

        /// <summary>
        /// 调用医保接口通用参数
        /// </summary>
        public class ArgResultData
        {
            //任务标识
            public string TaskKey { get; set; }

            //文件类型
            public int FileType { get; set; }

            //搜索值
            public string SearchVal { get; set; }
        }
    }
}
