/*
 * Holds the runtime state of one calling window and turns the window's configuration strings into
 * device addresses. ParseAddress runs the static parsers over a queuewin. CallID, LEDID and
 * EvaluatingID are single "type|value" pairs, ShowNumID is a comma list of such pairs, and
 * TackTicketID is a comma list of ids. A malformed pair throws ExSys. VirtualProcHelper registers
 * instances by WinNumber.
 */
using Queue.Helper;
using System;
using System.Collections.Generic;

namespace TelreBex
{
    public class ProcessObj
    {
        public int CallAddress { get; set; }
        public string WinNumber { get; set; }
        public int LedAddress { get; set; }
        public string LcdPlayerId { get; set; }
        public string YangBangLedIp { get; set; }
        public int LedShowAddress { get; set; }
        public List<string> LcdShowPlayerIDs { get; set; }
        public string EvaluatingAddress { get; set; }
        public string EvaluatingComport { get; set; }
        public List<string> TacketicketID { get; set; }
        public queueuser User { get; set; }
        public queueservertype ServerType { get; set; }
        public queuewin Win { get; set; }
        public queuerecordhis RecordHis { get; set; }
        
        public NYCommon.CallState State { get; set; }
        public bool Suspend { get; set; }

        /// <summary>
        /// A new object starts in CallState.None and not suspended.
        /// </summary>
        public ProcessObj()
        {
            this.State = NYCommon.CallState.None;
            this.Suspend = false;
        }

        public void ParseAddress(queuewin w)
        {
            //1. 分解通道与地址
            int callAdd = 0;
            int callChan = 0;
            ParseCallAddress(w, out callAdd, out callChan);

            //2. 解析内容地址  
            int LEDAddress = 0;
            string PlayerID = "";
            string yangBangLedIp = "";
            int showLedAddress = 0;
            List<string> showPlayerIDs;
            string evaluatingAddress = "";
            string evaluatingComPort = "";
            List<string> tacketicketID;
            ParseLEDAddress(w, out LEDAddress, out PlayerID, out yangBangLedIp);
            ParseLedShowAddress(w, out showLedAddress, out showPlayerIDs);
            ParseEvaluatingAddress(w, out evaluatingAddress, out evaluatingComPort);
            ParseTacketicketAddress(w, out tacketicketID);

            // The fields are assigned only after every parser has returned, so an ExSys from any
            // parser leaves the object's previous addresses untouched.
            this.CallAddress = callAdd;
            this.LedAddress = LEDAddress;
            this.LcdPlayerId = PlayerID;
            this.YangBangLedIp = yangBangLedIp;
            this.LedShowAddress = showLedAddress;
            this.LcdShowPlayerIDs = showPlayerIDs;
            this.EvaluatingAddress = evaluatingAddress;
            this.EvaluatingComport = evaluatingComPort;
            this.TacketicketID = tacketicketID;
        }

        /// <summary>
        /// CallID takes the form "channel|address", so "2|15" gives channel 2 and address 15. A
        /// blank CallID yields 0 for both. A part that is not a number leaves that output at 0,
        /// because TryParse sets it to 0 when it fails.
        /// </summary>
        public static void ParseCallAddress(queuewin win, out int address, out int channel)
        {
            address = 0;
            channel = 0;

            if (string.IsNullOrWhiteSpace(win.CallID))
            {
                return;
            }

            string[] l = win.CallID.Split('|');
            // Any other count of parts, such as "15" or "1|2|3", throws.
            if (l.Length != 2) { throw new ExSys("CallAddress strs.Length != 2"); }
            int.TryParse(l[1], out address);
            int.TryParse(l[0], out channel);
        }

        public static void ParseLEDAddress(queuewin win, out int LEDAddress, out string playerID, out string yangBangLedIp)
        {
            LEDAddress = 0;
            playerID = "";
            yangBangLedIp = "";

            if (string.IsNullOrWhiteSpace(win.LEDID))
            {
                return;
            }
            string[] l = win.LEDID.Split('|');
            if (l.Length != 2) { throw new ExSys("LEDAddress strs.Length != 2"); }

            int addr;
            // Types 1 and 2 and any unrecognised type read the value as a numeric LED address.
            // "3|P01" sets playerID to P01, and type 4 keeps the value as the IP text. Only one
            // output changes, and the others stay empty or 0.
            if (l[0] == "1")
            {
                int.TryParse(l[1], out addr);
                LEDAddress = addr;
            }
            else if (l[0] == "2")
            {
                int.TryParse(l[1], out addr);
                LEDAddress = addr;
            }
            else if (l[0] == "3")
            {
                playerID = l[1];
            }
            else if (l[0] == "4")
            {
                yangBangLedIp = l[1];
            }
            else
            {
                int.TryParse(l[1], out addr);
                LEDAddress = addr;
            }
        }

        public static void ParseTacketicketAddress(queuewin win, out List<string> tacketicketID)
        {
            tacketicketID = new List<string>();
            // This test is IsNullOrEmpty, unlike the other parsers, so a value of only whitespace
            // becomes one entry. "a,,b" yields three entries, the middle one empty.
            if(string.IsNullOrEmpty(win.TackTicketID))
            {
                return;
            }
            string[] c = win.TackTicketID.Split(',');
            foreach (var item in c)
            {
                tacketicketID.Add(item);
            }
            return;
        }

        public static void ParseLedShowAddress(queuewin win, out int showLedAddress, out List<string> playerIDs)
        {
            showLedAddress = 0;
            playerIDs = new List<string>();

            if (string.IsNullOrWhiteSpace(win.ShowNumID))
            {
                return;
            }
            // Each entry is parsed on its own. Numeric types overwrite showLedAddress, so the last
            // one wins, while type 3 entries build up a list. For example, "1|5,3|A,3|B" gives 5
            // and [A, B].
            string[] cs = win.ShowNumID.Split(',');
            foreach (string c in cs)
            {
                string[] l = c.Split('|');
                // One malformed entry aborts the whole list with ExSys.
                if (l.Length != 2) { throw new ExSys("LEDShowAddress strs.Length != 2"); }

                int addr;
                if (l[0] == "1")
                {
                    int.TryParse(l[1], out addr);
                    showLedAddress = addr;
                }
                else if (l[0] == "2")
                {
                    int.TryParse(l[1], out addr);
                    showLedAddress = addr;
                }
                else if (l[0] == "3")
                {
                    playerIDs.Add(l[1]);
                }
                else
                {
                    int.TryParse(l[1], out addr);
                    showLedAddress = addr;
                }
            }
        }


        public static void ParseEvaluatingAddress(queuewin win, out string address, out string comport)
        {
            address = "";
            comport = "";

            if (string.IsNullOrWhiteSpace(win.EvaluatingID))
            {
                return;
            }
            string[] l = win.EvaluatingID.Split('|');
            if (l.Length != 2) { throw new ExSys("EvaluatingAddress strs.Length != 2"); }

            // Type 1 sets the address and type 2 sets the COM port. Any other type leaves both
            // empty and raises no error.
            if (l[0] == "1")
            {
                address = l[1];
            }
            else if (l[0] == "2")
            {
                comport = l[1];
            }
        }
    }
}
