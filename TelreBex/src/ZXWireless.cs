/*
 * A concrete call-pad driver that implements every abstract WirelessService operation by calling
 * one syvaTra.CallPadApi instance created in the constructor. Where the API wants bytes, it
 * narrows int addresses and values to byte. Connect and disconnect keep the inherited ComIsOpen
 * flag in step with the port, and disposal releases both the native SDK and the API object.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using Queue.Helper;
using System.Speech.Synthesis;

namespace TelreBex
{
    /// <summary>
    /// Driver that goes through the managed syvaTra.CallPadApi rather than the raw SDK imports.
    /// </summary>
    public class ZXWireless : WirelessService
    {
        /// <summary>
        /// Set once in the constructor; every override calls through it.
        /// </summary>
        private syvaTra.CallPadApi zxAPI = null;
        public ZXWireless()
        {
            this.zxAPI = new syvaTra.CallPadApi(FileHelper.AssemblyFolder);
        }

        /// <summary>
        /// Runs the base cleanup (native unInit, errors swallowed) before disposing the API object;
        /// an exception from zxAPI.Dispose is not caught here.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (zxAPI != null)
            {
                zxAPI.Dispose();
            }
        }

        #region DevicePad

        public override bool ny_ConnectDevice(byte comport)
        {
            // ComIsOpen mirrors exactly what Connect reported.
            ComIsOpen = zxAPI.Connect(comport);
            return ComIsOpen;
        }

        public override bool ny_DisconnectDevice()
        {
            bool ret = zxAPI.Disconnect();
            // ComIsOpen is cleared even when Disconnect reports failure.
            ComIsOpen = false;
            return ret;
        }

        public override bool ny_ScanDevice(int address, int waitPersions)
        {
            // A (byte) cast in an unchecked context wraps instead of failing, so address 300
            // reaches the device as 44; the other address casts below behave the same way.
            return zxAPI.ScanDevice((byte)address, waitPersions);
        }

        /// <summary>
        /// Passes pointers to stack locals, which need no pinning, and then copies them back into
        /// the ref parameters. address goes in as given, while the other three start at 0 and end
        /// up holding whatever the API wrote. The project must be built with unsafe code enabled.
        /// </summary>
        public override unsafe string ny_GetResponseCommand(ref int address, ref int toV, ref int toType, ref int pjResult)
        {
            int pAddr = address;
            int pV = 0;
            int pOp = 0;
            int pPjresult = 0;
            string cmd = "";
            cmd = this.zxAPI.GetResponseCommand(&pAddr, &pV, &pOp, &pPjresult);
            address = pAddr;
            toV = pV;
            toType = pOp;
            pjResult = pPjresult;
            return cmd;
        }

        public override bool ny_SetNumber(int address, string pNumber, int bltime)
        {
            return zxAPI.setNumber((byte)address, pNumber, bltime);
        }

        public override bool ny_setLoginInfo(int address, string info)
        {
            return zxAPI.setLoginInfo((byte)address, info);
        }

        public override bool ny_ClearCallerHistoryRecord(int address)
        {
            return zxAPI.CallPadClearHistoryRecord((byte)address);
        }

        public override bool ny_CallReponse(int address, string cmd)
        {
            return this.zxAPI.CallPadreponse((byte)address, cmd);
        }

        public override bool ny_LCDLine1Send(int lcdAddress, string content)
        {
            return this.zxAPI.CallPad_LcdLine1Send((byte)lcdAddress, content);
        }

        #endregion
        #region ApprisePad

        public override bool ny_Apprisemachine_sendStar(int address, int star)
        {
            // star is narrowed with the same wrapping cast as the address.
            return zxAPI.Apprisemachine_sendStar((byte)address, (byte)star);
        }

        public override bool ny_Apprisemachine_sendApriseTimeout(int address, int timeout)
        {
            return zxAPI.Apprisemachine_sendApriseTimeout((byte)address, timeout);
        }

        public override bool ny_Apprisemachine_webcome(int address)
        {
            return zxAPI.Apprisemachine_welcome((byte)address);
        }

        public override bool ny_Apprisemachine_apprise(int address)
        {
            return zxAPI.Apprisemachine_apprise((byte)address);
        }

        #endregion
        #region LED

        public override bool ny_LED_SendContent(int ledAddress, int lineNo, string content, int algin, int rowlen)
        {
            // Convert.ToByte is checked, unlike the casts above: an algin or rowlen outside 0-255
            // throws OverflowException instead of wrapping.
            return zxAPI.SendContent(ledAddress, lineNo, content, Convert.ToByte(algin), Convert.ToByte(rowlen));
        }

        public override bool ny_LED_Show_Sendcontent(int ledAddress, int x, int y, int w, int h, string content)
        {

            // All geometry values pass through as ints, with no narrowing.
            return zxAPI.COMP_Led_SendContent(ledAddress, x, y, w, h, content);
        }


        #endregion

    }
}
