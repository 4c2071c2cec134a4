/*
 * Responder whose answer comes from a serial port. The first request calls Start, which opens the
 * port configured by InitSerial and subscribes ComDataReceived. Incoming bytes are collected into
 * Buffer and handed to DataReceived, where a subclass stores them with SetData, as
 * TestSerialResponse does, so the request waiting in HttpResponseAsync can reply. Later requests
 * find the port running and just wait for the next result.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace EvtaVia.Extern.Lib.Rsp
{
    /// <summary>
    /// 针对串口类， 不要启用 ReceiveData 这个方法
    /// </summary>
    public abstract class HttpResponseSerial : HttpResponseAsync
    {
        protected byte[] Buffer { get; } = new byte[1024] ;

        /// <summary>
        /// 是否运行
        /// </summary>
        protected bool IsRuning { get; private set; } = false;

        /// <summary>
        /// 收到后程序等待时间
        /// </summary>
        protected int ComReceivedWait { get; set; } = 50;

        /// <summary>
        /// 串口对象
        /// </summary>
        protected SerialPort SerialObj { get; set; }

        /// <summary>
        /// 初始化串口参数
        /// </summary>
        /// <param name="serialObj"></param>
        protected abstract void InitSerial(SerialPort serialObj);

        /// <summary>
        /// 收到数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        protected abstract void DataReceived(byte[] data, int offset, int count);

        /// <summary>
        /// 开始接收
        /// </summary>
        private void Start()
        {
            // IsRuning stays true once the port is open, so the port is opened only once per
            // instance.
            if (IsRuning) return;
            IsRuning = true;

            if (SerialObj != null)
            {
                if (SerialObj.IsOpen) SerialObj.Close();
            }
            SerialObj = new SerialPort();
            InitSerial(SerialObj);

            SerialObj.DataReceived -= ComDataReceived;
            SerialObj.DataReceived += ComDataReceived;
            try
            {
                if (!SerialObj.IsOpen) SerialObj.Open();
            }
            catch
            {
                // Cleared on failure so the next request tries again; the rethrown exception
                // reaches HttpServer as a 500.
                IsRuning = false;
                throw;
            }
        }

        /// <summary>
        /// 串口接收数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (!SerialObj.IsOpen) return;

            int offset = 0;
            
            try
            {
                while (SerialObj.IsOpen && SerialObj.BytesToRead > 0 && offset < Buffer.Length)
                {
                    // Stops before a read that would overflow the 1024-byte buffer. For example,
                    // 1000 bytes held and 30 waiting gives 1030, so the first 1000 are delivered
                    // and the rest stay in the port.
                    if (offset + SerialObj.BytesToRead > Buffer.Length)
                    {
                        break;
                    }
                    offset += SerialObj.Read(Buffer, offset, SerialObj.BytesToRead);
                    // The pause lets the rest of a message arrive so it is read in the same batch;
                    // it runs on the port's event thread.
                    System.Threading.Thread.Sleep(ComReceivedWait);
                }

                // 没有数据直接返回
                if (offset == 0) return;

                DataReceived(Buffer, 0, offset);
            }
            catch (Exception ex)
            {
                string errorData = "";
                if(offset > 0)
                {
                    // Hex dump of the bytes read before the failure, for the error log.
                    errorData = Helpers.BytesHelper.ByteArrToHex(Buffer, 0, offset, true);
                }

                LogHelper.LogObj.Error("接收串口数据发生异常, data:" + errorData , ex);
            }         

        }

        /// <summary>
        /// 收到数据
        /// </summary>
        /// <param name="bodyData"></param>
        protected override void ReceiveJsonData(Dictionary<string, string> bodyData)
        {
            Start();
        }



    }
}
