/*
 * Sample serial responder of type t003 that opens COM1 at 19200 baud. It decodes each received
 * batch as UTF-8 and stores it under "TEST-Serial", marking the result ready for the waiting
 * request.
 */
using EvtaVia.Extern.Lib.Rsp;
using System;
using System.IO.Ports;
using System.Text;

namespace EvtaVia.Extern.Lib.Test
{
    public class TestSerialResponse : HttpResponseSerial
    {
        public override string Type => "t003";

        protected override void DataReceived(byte[] data, int offset, int count)
        {
            string receiveData = Encoding.UTF8.GetString(data, offset, count);

            SetData("TEST-Serial", receiveData);
        }

        protected override void InitSerial(SerialPort serialObj)
        {
            serialObj.BaudRate = 19200;
            serialObj.PortName = "COM1";
        }
    }
}
