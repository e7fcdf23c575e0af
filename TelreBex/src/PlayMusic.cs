/*
 * Turns call announcements into ordered lists of WAV clips and plays them one after another on a
 * dedicated background thread. The Play overloads build a List<VoiceModel> per announcement and
 * push it onto playerList under _obj. A chime comes first, then clips matched from the text.
 * CB_Thread polls that queue every 100 ms, dequeues one list and plays each clip synchronously
 * through winmm's PlaySound, still holding the same lock. Clip paths come from per-language
 * folders under the assembly's Music folder, and text is mapped to clips by probing for files
 * whose names match its substrings. Queued announcements are heard only after StartThread has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Media;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Queue.Helper;

namespace TelreBex
{
    public static class PlayMusic
    {
        /// <summary>
        /// Declared for winmm's PlaySound; hmod is passed as 0 because sounds are named by file
        /// path rather than by resource.
        /// </summary>
        [DllImport("winmm.dll")]
        public static extern bool PlaySound(string pszSound, int hmod, int fdwSound);
        /// <summary>
        /// Flag values combined into fdwSound; Play_MusicFile adds SND_FILENAME and SND_SYSTEM and
        /// leaves out SND_ASYNC.
        /// </summary>
        public const int SND_FILENAME = 0x00020000;
        public const int SND_ASYNC = 1;
        public const int SND_SYNC = 0x0000;
        public const int SND_SYSTEM = 0x00200000;

        /// <summary>
        /// The single player thread; StartThread aborts any existing one before creating a
        /// replacement.
        /// </summary>
        private static Thread playerThread = null;

        /// <summary>
        /// Guards playerList and is also held for the whole playback of a list, so a Play call made
        /// during playback waits until that list finishes.
        /// </summary>
        private static object _obj = new object();
        /// <summary>
        /// FIFO of List&lt;VoiceModel&gt;, one item per announcement, or two for the
        /// Chinese-plus-Cantonese type; the queue is non-generic, so CB_Thread casts each item
        /// back.
        /// </summary>
        private static System.Collections.Queue playerList = new System.Collections.Queue();

        /// <summary>
        /// 是否可以播放
        /// </summary>
        private static bool canUseMusic = false;
        /// <summary>
        /// Within this class only the folder getters assign it, and they only ever lower it to
        /// false when a folder is missing.
        /// </summary>
        public static bool CanUseMusic
        {
            get
            {
                return canUseMusic;
            }
            private set
            {
                canUseMusic = value;
            }
        }
        #region 路径
        /// <summary>
        /// 路径
        /// </summary>
        private static string MusicFolder
        {
            // Computed on every access; a missing folder clears CanUseMusic but the path is still
            // returned, so later File.Exists checks fail and those clips are skipped.
            get
            {
                string folder = Path.Combine(FileHelper.AssemblyFolder, "Music");
                if (!Directory.Exists(folder))
                {
                    CanUseMusic = false;
                }
                return folder;
            }
        }
        /// <summary>
        /// Besides English speech, this folder also supplies letter clips for every language (see
        /// GetMusicFile_FromC).
        /// </summary>
        private static string MusicFolder_English
        {
            get
            {
                string folder = Path.Combine(MusicFolder, "English");
                if (!Directory.Exists(folder))
                {
                    CanUseMusic = false;
                }
                return folder;
            }
        }
        private static string MusicFolder_Chinese
        {
            get
            {
                string folder = Path.Combine(MusicFolder, "Chinese");
                if (!Directory.Exists(folder))
                {
                    CanUseMusic = false;
                }
                return folder;
            }
        }
        private static string MusicFolder_Yue
        {
            get
            {
                string folder = Path.Combine(MusicFolder, "Yue");
                if (!Directory.Exists(folder))
                {
                    CanUseMusic = false;
                }
                return folder;
            }
        }
        /// <summary>
        /// Holds the chime clips ding1.wav to ding6.wav chosen by GetMusicFile_Ding.
        /// </summary>
        private static string MusicFolder_Ding
        {
            get
            {
                string folder = Path.Combine(MusicFolder, "ding");
                if (!Directory.Exists(folder))
                {
                    CanUseMusic = false;
                }
                return folder;
            }
        }

        #endregion 路径

        #region 播放
        /// <summary>
        /// Aborts and drops any running player first, so only one thread drains playerList; the
        /// background STA thread does not keep the process alive on exit.
        /// </summary>
        public static void StartThread()
        {
            if (playerThread != null)
            {
                playerThread.Abort();
                playerThread = null;
            }
            NTrace.LogAppMessage(App.AppName, "SoundService is starting...");
            // CB_Thread takes an object, so this binds as a ParameterizedThreadStart and Start()
            // passes null for args.
            playerThread = new Thread(CB_Thread);
            playerThread.IsBackground = true;
            playerThread.SetApartmentState(ApartmentState.STA);
            playerThread.Start();
        }
        /// <summary>
        /// Aborts and then waits for the player; if StartThread was never called, playerThread is
        /// null and the resulting exception is logged by the catch.
        /// </summary>
        public static void StopThread()
        {
            try
            {
                NTrace.LogMessage("SoundService is stopping...");
                playerThread.Abort();
                playerThread.Join();
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }

        /// <summary>
        /// Player loop that takes at most one announcement per pass and plays its clips in order;
        /// an exception in one pass is logged and the loop goes on, while a thread abort ends it.
        /// </summary>
        public static void CB_Thread(object args)
        {
            try
            {
                while (true)
                {
                    // Sleeping outside the lock gives Play callers a window to enqueue between
                    // announcements.
                    Thread.Sleep(100);

                    try
                    {
                        lock (_obj)
                        {

                            if (playerList.Count < 1)
                            {
                                // Leaving the lock block through continue releases _obj before the
                                // next sleep.
                                continue;
                            }
                            // The Play overloads enqueue only List<VoiceModel> instances, so the
                            // cast holds for every queued item.
                            List<VoiceModel> list = playerList.Dequeue() as List<VoiceModel>;


                            // Each call blocks until its clip ends, so clips play strictly in list
                            // order with the lock held throughout.
                            for (int i = 0; i < list.Count; i++)
                            {
                                Play_MusicFile(list[i].Path);
                            }
                        }
                    }
                    catch (System.Threading.ThreadAbortException ex)
                    {
                        NTrace.LogAppError(App.AppName, ex);
                        break;
                    }
                    catch (Exception ex)
                    {
                        NTrace.LogAppError(App.AppName, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
            finally
            {

            }

        }

        /// <param name="voiceFormat">语音格式</param>
        /// <param name="ticket">票号</param>
        /// <param name="window">窗口号</param>
        /// <param name="winName">窗口名</param>
        /// <param name="name">客户姓名</param>
        /// <param name="interval">间隔</param>
        /// <param name="dingtype">提示音</param>
        /// <param name="voiceType">语音类型 （2 粤语 3 英语 4 中文加粤语 其他 中文）</param>
        public static void Play(string voiceFormat,
                string ticket,
                string window,
            string winName,
            string name,
            int interval = 100, EDingType dingtype = EDingType.None, int voiceType = 1)
        {
            // The format is trimmed and lower-cased before substitution, so placeholders match in
            // any case while the inserted values keep theirs; e.g. "Please {Ticket}" with ticket
            // "A012" becomes "please {ticket}" and then "please A012".
            string voiceString = voiceFormat.Trim().ToLower().Replace("{ticket}", ticket).Replace("{window}", window).Replace("{winname}", winName).Replace("{name}", name);

            List<VoiceModel> list;
            // Any exception while building the lists is logged and nothing further is enqueued for
            // this call.
            try
            {
                lock (_obj)
                {
                    EMusicType mt;
                    // Type 4 queues two separate announcements from the same text, Chinese then
                    // Cantonese; the player plays them as consecutive entries, each with its own
                    // chime.
                    if (voiceType == 4)
                    {
                        //先读中文的，再读粤语的
                        mt = EMusicType.Chinese;
                        list = new List<VoiceModel>();
                        // GetPlayItems copies the matched paths into its own list, so the shared
                        // lookup buffer reused by the Cantonese call below does not alter this
                        // list.
                        list = GetPlayItems(mt, voiceString, dingtype, interval);
                        playerList.Enqueue(list);

                        mt = EMusicType.Yue;
                        List<VoiceModel> list2 = new List<VoiceModel>();
                        list2 = GetPlayItems(mt, voiceString, dingtype, interval);
                        playerList.Enqueue(list2);

                    }
                    else
                    {

                        // Any value other than 2, 3 or 4 falls back to Chinese.
                        if (voiceType == 2)
                        {
                            mt = EMusicType.Yue;

                        }
                        else if (voiceType == 3)
                        {
                            mt = EMusicType.English;
                        }
                        else
                        {
                            mt = EMusicType.Chinese;
                        }

                        list = new List<VoiceModel>();
                        list = GetPlayItems(mt, voiceString, dingtype, interval);
                        playerList.Enqueue(list);
                    }

                }
            }
            catch (Exception ex)
            {
                NTrace.LogError(ex.Message);
            }
        }
        /// <summary>
        /// Builds one announcement: chime first, then the clips matched from voiceString, all with
        /// the caller's interval. With EDingType.None the chime entry is just the ding folder path,
        /// which the player skips because File.Exists is false for a directory.
        /// </summary>
        private static List<VoiceModel> GetPlayItems(EMusicType mt, string voiceString, EDingType dingtype, int interval)
        {
            List<VoiceModel> list = new List<VoiceModel>();
            list.Add(new VoiceModel() { Path = GetMusicFile_Ding(dingtype), Interval = interval });

            // Returns the shared listNameFile, which the next lookup clears; copying its entries
            // into list keeps this announcement's paths.
            List<string> nameFiles = GetMusicFile_ByName(voiceString, mt);
            foreach (string filePath in nameFiles)
            {
                list.Add(new VoiceModel { Path = filePath, Interval = interval });
            }
            return list;
        }


        /// <param name="isAddPlease">是否加“请”</param>
        /// <param name="queue">票号</param>
        /// <param name="winNameOrWinNum">窗口名</param>
        /// <param name="interval">间隔</param>
        /// <param name="dingtype">提示音</param>
        /// <param name="voiceType">语音类型 （2 粤语 3 英语 其他 中文）</param>
        public static void Play(bool isAddPlease,
            string queue, string winNameOrWinNum, string win,
            int interval = 100, EDingType dingtype = EDingType.None, int voiceType = 1)
        {
            try
            {
                lock (_obj)
                {
                    // The announcement order is: chime, an optional "please", the ticket read
                    // character by character, the "to" clip, then clips matched from the window
                    // name or number, all with interval 0.
                    List<VoiceModel> list = new List<VoiceModel>();
                    EMusicType mt;
                    // Same language mapping as the other overload except that there is no type 4;
                    // any other value means Chinese.
                    if (voiceType == 2)
                    {
                        mt = EMusicType.Yue;

                    }
                    else if (voiceType == 3)
                    {
                        mt = EMusicType.English;
                    }
                    else
                    {
                        mt = EMusicType.Chinese;
                    }

                    list.Add(new VoiceModel() { Path = GetMusicFile_Ding(dingtype), Interval = 0 });

                    if (isAddPlease)
                    {
                        list.Add(new VoiceModel() { Path = GetMusicFile_Please(mt), Interval = 0 });
                    }


                    // Ticket "A012" yields A.wav from the English folder, then the clips for 0, 1
                    // and 2 in the chosen language. Characters that are neither letters nor digits
                    // give empty paths, which the player skips.
                    List<string> filenames = GetMusicFile_Queue(queue, mt);

                    foreach (string filepath in filenames)
                    {
                        list.Add(new VoiceModel() { Path = filepath, Interval = 0 });
                    }
                    list.Add(new VoiceModel() { Path = GetMusicFile_To(mt), Interval = 0 });

                    // The window text goes through the substring matcher rather than
                    // digit-by-digit mapping, so multi-character clip names can match.
                    List<string> filenames2 = GetMusicFile_ByName(winNameOrWinNum, mt);

                    foreach (string filepath in filenames2)
                    {
                        list.Add(new VoiceModel() { Path = filepath, Interval = 0 });
                    }
                    playerList.Enqueue(list);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// 播放wav音频文件
        /// </summary>
        /// <param name="file"></param>
        private static void Play_MusicFile(string file)
        {
            // Empty paths (None language or chime, unsupported characters) and missing files are
            // skipped silently, so an incomplete clip set still plays whatever exists.
            if (string.IsNullOrEmpty(file))
            {
                return;
            }
            if (!File.Exists(file))
            {
                return;
            }
            // Because this call blocks, _obj stays held for the clip's whole length (see
            // CB_Thread).
            PlaySound(file, 0,
                SND_FILENAME + SND_SYSTEM);
            //播放声音文件，同步播放
        }



        /// <summary>
        /// 同步方法播放WAV  需要耗时,会挂起线程
        /// </summary>
        /// <param name="wavFilePath"></param>
        public static void SyncPlayWAV(string wavFilePath)
        {
            // Independent of the queue and player thread: it plays on the calling thread and
            // blocks it, and exceptions propagate to the caller.
            try
            {
                SoundPlayer player = new SoundPlayer(wavFilePath);
                // Load blocks until the file is read, so IsLoadCompleted is set by the check.
                player.Load();
                if (player.IsLoadCompleted)
                {
                    player.PlaySync();
                }
            }
            catch (Exception ex)
            {
                string s = ex.Message;
                throw ex;
            }
            
        }
        #endregion 播放


        #region 音频文件路径转换

        /// <summary>
        /// Fills the static listNameFile through GetFileEndPosition and IsFileExist and returns
        /// that same instance, so the result is valid only until the next lookup; a null or empty
        /// name returns an empty list.
        /// </summary>
        public static List<string> GetMusicFile_ByName(string name, EMusicType mt = EMusicType.Chinese)
        {
            listNameFile.Clear();
            if (!string.IsNullOrEmpty(name))
            {
                GetFileEndPosition(name, 0, mt);
            }
            return listNameFile;
        }

        /// <summary>
        /// Gives one entry per character, empty strings included, so positions line up with the
        /// ticket text.
        /// </summary>
        private static List<string> GetMusicFile_Queue(string queue, EMusicType mt = EMusicType.Chinese)
        {
            List<string> files = new List<string>();
            if (string.IsNullOrEmpty(queue))
            {
                return files;
            }
            foreach (char c in queue.ToCharArray())
            {
                files.Add(GetMusicFile_FromC(c, mt));
            }
            return files;
        }
        /// <summary>
        /// Writes a digit string with positional unit words but keeps the digits as Arabic
        /// characters. Traced: "105" gives "1百", then "0" (zero gets no unit), then "5", so the
        /// result is "1百05"; "10" is special-cased to "十". The input must parse as an int on every
        /// pass and have at most nine digits, the length of weiShu.
        /// </summary>
        public static string GetCountRefundInfoInChanese(string inputNum)
        {
            string[] jinZhi = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };//用来存放从0-9的字符串数组
            string[] weiShu = new string[] { "", "十", "百", "千", "万", "十", "百", "千", "亿" };//用来存放从十-亿的字符串数组     
            char[] c = inputNum.ToString().ToArray();
            if (inputNum == "10") return "十";

            string str = "";
            for (var i = 0; i < c.Length; i++)
            {
                // From the third digit on, a zero that repeats the previous zero is dropped, e.g.
                // "1005" gives "1千05".
                if (i > 1 && c[i] == c[i - 1] && c[i] == '0')
                    continue;

                // When the whole number ends in 0, every zero digit is dropped, e.g. "1020" gives
                // "1千2十".
                if (int.Parse(inputNum) % 10 == 0 && int.Parse(c[i].ToString()) == 0)
                    continue;
                // c[i] - 48 turns '0'..'9' into the index 0..9.
                str += jinZhi[c[i] - 48];
                if (c[i] != '0')
                {
                    str += weiShu[c.Length - 1 - i];
                }
            }
            return str;
        }
        /// <summary>
        /// 把数字转换为汉语读法.
        /// </summary>
        /// <param name="num">数字</param>
        private static string ChangeNumberIntoChinese(string num)
        {
            // Walks the digits left to right. index counts places from the right, quot is the
            // four-digit group (0 units, 1 万, 2 亿, and so on) and mod is the place within that
            // group (0..3). Digits stay Arabic; 十/百/千 come from GetChinese and 万/亿 mark group
            // boundaries. Traced: "15" gives "十5", and "100000" gives "十" from the leading 1 plus
            // "万" from the zero at index 4, the rest adding nothing.
            int len = num.Length;
            StringBuilder sb = new StringBuilder();
            bool isThereZero = false;
            int hasZeroNum = 2; // 分段有一个0去掉10的，两个0去掉10_ _万
            for (int i = 0; i < len; i++)
            {
                char numChar = num[i];
                int index = len - i - 1;
                int mod;
                int quot = Math.DivRem(index, 4, out mod);
                // A zero writes nothing itself; it marks that a "0" must precede the next non-zero
                // digit, and at a group boundary it still emits the group marker, e.g. the 万 in
                // "100000".
                if (numChar == '0')
                {
                    isThereZero = true;
                    if (mod == 0 && hasZeroNum > 0)
                    {
                        bool firstQuot = (quot & 1) == 1; // 取模，1是万，0是亿
                        if (firstQuot)
                        {
                            sb.Append("万"); // 不要挨着写，防止1010 变成十万零一百
                        }
                        else
                        {
                            // In an even group, quot/2 copies of 亿 are added, so group 0 adds none
                            // and group 2 adds one.
                            quot /= 2;
                            while (quot > 0)
                            {
                                sb.Append("亿");
                                quot--;
                            }
                        }
                        hasZeroNum--;
                    }
                }
                else
                {
                    // A run of zeros collapses to a single "0", e.g. "1010" gives "1千01十".
                    if (isThereZero)
                    {
                        sb.Append("0");
                        isThereZero = false;
                        hasZeroNum = 2;
                    }
                    // A leading 1 in the tens place is omitted, so "15" reads "十5" rather than
                    // "1十5".
                    if (!(i == 0 && numChar == '1' && mod == 1))
                        sb.Append(numChar);

                    if (mod == 0)
                    {
                        bool firstQuot = (quot & 1) == 1;
                        if (firstQuot)
                        {
                            sb.Append("万");
                        }
                        else
                        {
                            quot /= 2;
                            while (quot > 0)
                            {
                                sb.Append("亿");
                                quot--;
                            }
                        }
                    }
                    else
                    {
                        sb.Append(GetChinese(mod));
                    }
                }
            }
            return sb.ToString();
        }


        public static string ChangeNumberIntoChinese(long number)
        {
            return ChangeNumberIntoChinese(number.ToString());
        }

        public static string ChangeNumberIntoChinese(double number)
        {
            // The integer part is truncated through the (long) cast and converted, while the text
            // after '.' in number.ToString() is appended unchanged, e.g. 12.5 gives "十2" + ".5" =
            // "十2.5"; without a '.' nothing is appended.
            string src = number.ToString();
            int decimalpoint = src.IndexOf('.');
            string decimalvalue = decimalpoint < 0 ? "" : src.Substring(decimalpoint);
            //将小数点之前的数值处理后再追加到小数点后面
            string head = ChangeNumberIntoChinese((long)number);
            return head + decimalvalue;
        }

        /// <summary>
        /// 根据传入参数
        /// </summary>
        /// <param name="i">当前位数</param>
        /// <returns>中文名称的权位</returns>
        private static string GetChinese(int i)
        {
            // Callers pass a remainder of division by 4, so only 0..3 arrive, and 0 means no unit.
            switch (i)
            {
                case 0:
                    return "";
                case 1:
                    return "十";
                case 2:
                    return "百";
                case 3:
                    return "千";
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static List<string> TakeNumbers(string s)
        {
            //初始化StringBuilder并设置容量为s长度的一半 
            //为什么要把容量设置为s长度的一半取决于你现实生活中有没有连续出现超过半数的数字  

            List<string> result = new List<string>(s.Length / 2);

            StringBuilder numstr = new StringBuilder();

            // A non-digit ends the current run and consecutive non-digits add nothing, e.g.
            // "A12B3" gives "12" then "3".
            foreach (char c in s)
            {
                if (c >= '0' && c <= '9')
                { numstr.Append(c); }
                else if (numstr.Length > 0)
                {
                    result.Add(numstr.ToString());
                    numstr.Clear();
                }
            }
            //若字符串以数字结尾的话则需要另外添加这个数字字符串 
            if (numstr.Length > 0) result.Add(numstr.ToString());
            return result;
        }
        private static int GetFileEndPosition(string findFileStr, int startPosition, EMusicType mt = EMusicType.Chinese)
        {
            // Splits findFileStr into clip files by probing the language folder. From each
            // position it tries the shortest substring first and takes the first one with a
            // matching file, then resumes after it. Characters that match at no length are
            // skipped. Matches reach listNameFile through IsFileExist, and the return value is the
            // possibly rewritten length.
            int len = findFileStr.Length;
            // The digits after the first "到" are rewritten into Chinese-number form so they can
            // match clips: "到15号窗口" has the digits "15", which become "十5" and give "到十5号窗口".
            // Non-digits are stripped only to find the number, and Replace works on the untouched
            // tail, so digits split by other characters, as in "3号5", find no match and stay as
            // they are.
            if (findFileStr.IndexOf("到", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                int n = findFileStr.IndexOf("到", StringComparison.OrdinalIgnoreCase);
                string num = Regex.Replace(findFileStr.Substring(n + 1, len - (n + 1)), @"[^0-9]+", "");
                string chinnum = ChangeNumberIntoChinese(num);
                string num1 = findFileStr.Substring(0, n + 1);
                string num2 = findFileStr.Substring(n + 1);
                if (num.Length > 0 && chinnum.Length > 0)
                    num2 = num2.Replace(num, chinnum);
                findFileStr = num1 + num2;
                len = findFileStr.Length;

            }

            // Every candidate substring costs a File.Exists call, so the work grows with the
            // square of the length.
            for (int i = 1; i <= len; i++)
            {

                for (int j = 1; j <= len - i + 1; j++)
                {
                    string str = findFileStr.Substring(i - 1, j);

                    if (IsFileExist(str, mt))
                    {
                        // Moves i to the last character of the match; the loop's i++ then starts
                        // just after it.
                        i = i + str.Length - 1;
                        break;
                    }
                }
            }
            return len;
        }
        /// <summary>
        /// Output buffer filled by IsFileExist and handed out by GetMusicFile_ByName, which clears
        /// it at the start of each lookup.
        /// </summary>
        private static List<string> listNameFile = new List<string>();
        /// <summary>
        /// Maps a candidate to a file name by language: Chinese "{name}.wav", Cantonese
        /// "yue{name}.wav", English "e{name}.wav". A hit is also appended to listNameFile, so the
        /// check records the match as well as testing for it; None always misses.
        /// </summary>
        private static bool IsFileExist(string fileName, EMusicType mt = EMusicType.Chinese)
        {
            string filePath = "";
            switch (mt)
            {
                case EMusicType.Chinese:
                    filePath = Path.Combine(MusicFolder_Chinese, string.Format("{0}.wav", fileName));
                    break;
                case EMusicType.Yue:
                    filePath = Path.Combine(MusicFolder_Yue, string.Format("yue{0}.wav", fileName));
                    break;
                case EMusicType.English:
                    filePath = Path.Combine(MusicFolder_English, string.Format("e{0}.wav", fileName));
                    break;
                case EMusicType.None:
                    return false;
                default:
                    throw new ExSys("未知类型。{0}", mt.ToString());
            }
            if (File.Exists(filePath))
            {

                listNameFile.Add(filePath);
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion 音频文件路径转换

        private static string GetMusicFile_Please(EMusicType mt = EMusicType.Chinese)
        {
            // Chinese and Cantonese use the same file name in their own folders, English has its
            // own, and None gives an empty path that the player skips.
            switch (mt)
            {
                case EMusicType.Chinese:
                    return Path.Combine(MusicFolder_Chinese, "请.wav");
                case EMusicType.Yue:
                    return Path.Combine(MusicFolder_Yue, "请.wav");
                case EMusicType.English:
                    return Path.Combine(MusicFolder_English, "ePlease.wav");
                case EMusicType.None:
                    return "";
                default:
                    throw new ExSys("未知类型。{0}", mt.ToString());
            }
        }
        private static string GetMusicFile_To(EMusicType mt = EMusicType.Chinese)
        {
            switch (mt)
            {
                case EMusicType.Chinese:
                    return Path.Combine(MusicFolder_Chinese, "号到.wav");
                case EMusicType.Yue:
                    return Path.Combine(MusicFolder_Yue, "号到.wav");
                case EMusicType.English:
                    return Path.Combine(MusicFolder_English, "eNoUserTo.wav");
                case EMusicType.None:
                    return "";
                default:
                    throw new ExSys("未知类型。{0}", mt.ToString());
            }
        }
        private static string GetMusicFile_Windows(EMusicType mt = EMusicType.Chinese)
        {
            switch (mt)
            {
                case EMusicType.Chinese:
                    return Path.Combine(MusicFolder_Chinese, "号窗口.wav");
                case EMusicType.Yue:
                    return Path.Combine(MusicFolder_Yue, "号窗口.wav");
                case EMusicType.English:
                    return Path.Combine(MusicFolder_English, "eNoWind.wav");
                case EMusicType.None:
                    return "";
                default:
                    throw new ExSys("未知类型。{0}", mt.ToString());
            }
        }
        private static string GetMusicFile_FromC(char c, EMusicType mt = EMusicType.Chinese)
        {
            string re = "";

            if (char.IsNumber(c))
            {

                switch (mt)
                {
                    case EMusicType.Chinese:
                        re = Path.Combine(MusicFolder_Chinese, string.Format("{0}.wav", c));
                        break;
                    case EMusicType.Yue:
                        re = Path.Combine(MusicFolder_Yue, string.Format("yue{0}.wav", c));
                        break;
                    case EMusicType.English:
                        re = Path.Combine(MusicFolder_English, string.Format("e{0}.wav", c));
                        break;
                    case EMusicType.None:
                        return "";
                    default:
                        throw new ExSys("未知类型。{0}", mt.ToString());
                }
            }
            else if (char.IsLetter(c))
            {
                // Letters ignore mt and always come from the English folder, named by the letter
                // alone without the "e" prefix, e.g. 'A' gives English/A.wav.
                re = Path.Combine(MusicFolder_English, string.Format("{0}.wav", c.ToString()));
            }
            else
            {
                return "";
            }
            return re;
        }
        private static string GetMusicFile_Ding(EDingType dingtype = EDingType.None)
        {
            string re = "";
            // Ding1 to Ding6 pick dingN.wav. None or any other value leaves re empty, and
            // Path.Combine then returns the ding folder itself, which Play_MusicFile skips because
            // it is not a file.
            switch (dingtype)
            {
                case EDingType.Ding1:
                    re = "ding1.wav";
                    break;
                case EDingType.Ding2:
                    re = "ding2.wav";
                    break;
                case EDingType.Ding3:
                    re = "ding3.wav";
                    break;
                case EDingType.Ding4:
                    re = "ding4.wav";
                    break;
                case EDingType.Ding5:
                    re = "ding5.wav";
                    break;
                case EDingType.Ding6:
                    re = "ding6.wav";
                    break;
                case EDingType.None:
                    re = "";
                    break;
                default:
                    re = "";
                    break;
            }
            return Path.Combine(MusicFolder_Ding, re);
        }


    }
}
