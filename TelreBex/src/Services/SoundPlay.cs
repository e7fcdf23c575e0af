/*
 * Entry point for announcements: each call either plays locally or forwards the request to a sound
 * server. When App.SoundServer is blank, Play speaks through Jtts if IsTTS is set or queues WAV
 * clips through PlayMusic, and SpeakTTS speaks through SAPI with a voice picked from AppSettings.
 * Otherwise both methods serialize a SoundAPIModel to JSON and POST it to the server's
 * /API/SoundPlay endpoint. Failures are logged and not thrown to the caller.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using Newtonsoft.Json;
using TelreBex.TTS;
using RendaDex.Media.Model.API;
using RendaDex.Media.NetWork;
using Queue.Helper;

namespace TelreBex.Services
{


    public static class SoundPlay
    {

        /// <summary>
        /// 是否是TTS
        /// </summary>
        static bool isTTS = false;
        /// <summary>
        /// Can be set but not read from outside the class; it switches local Play between Jtts
        /// synthesis and PlayMusic clips.
        /// </summary>
        public static bool IsTTS
        {
            private get { return isTTS; }
            set { isTTS = value; }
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
            int interval = 100,
            EDingType dingtype = EDingType.None,
            int voiceType = 1)
        {
            try
            {
                // A configured server takes precedence over IsTTS, so local playback happens only
                // when App.SoundServer is blank.
                if (string.IsNullOrWhiteSpace(App.SoundServer))
                {
                    if (IsTTS)
                    {
                        // This path substitutes the placeholders itself, using getAlias so that an
                        // empty window name falls back to the window number.
                        Jtts.jTTS_Play(voiceFormat.Trim().ToLower().Replace("{ticket}", ticket).Replace("{window}", window).Replace("{winname}", getAlias(window, winName)).Replace("{name}", name), 0);
                    }
                    else
                    {
                        // PlayMusic.Play does its own substitution and uses winName as given, with
                        // no fallback to the window number.
                        PlayMusic.Play(voiceFormat,
                            ticket, window, winName, name,
                            interval, dingtype, voiceType);
                    }
                }
                else
                {
                    // The raw format and its parts are sent separately, unsubstituted, along with
                    // chime, interval and language.
                    SoundAPIModel soundmodel = new SoundAPIModel();
                    soundmodel.DingType = (int)dingtype;
                    soundmodel.Interval = interval;
                    soundmodel.Name = name;
                    soundmodel.Ticket = ticket;
                    soundmodel.VoiceFormat = voiceFormat;
                    soundmodel.VoiceType = voiceType;
                    soundmodel.WinName = winName;
                    soundmodel.Window = window;

                    string json = JsonConvert.SerializeObject(soundmodel);
                    NTrace.LogAppMessage(App.AppName, json);
                    // Host from App.SoundServer, port from App.CaldeZoPort, over plain HTTP.
                    string url = string.Format("http://{0}:{1}/API/SoundPlay", App.SoundServer, App.CaldeZoPort);
                    NTrace.LogAppMessage(App.AppName, url);

                    // The receiving TelreBex reads the body as gb2312, as the header declares.
                    HttpClient hc = new HttpClient(3, System.Text.Encoding.GetEncoding("gb2312"), "text/plain;charset=gb2312");
                    hc.Post(url, json);
                }

            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }


        public static void SpeakTTS(string text,
            int volume = 100, int rate = 0, int times = 1,
            int interval = 100, EDingType dingtype = EDingType.None, int voiceType = 1, bool isasync = false)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(App.SoundServer))
                {
                    NameValueCollection nvc = ConfigurationManager.AppSettings;
                    // Types 1, 2 and 3 pick Mandarin, Cantonese and English. Each uses the named
                    // voice from AppSettings when one is set, and falls back to the culture's
                    // voice when the setting is blank or the name is rejected with
                    // ArgumentException. Other values change no voice setting here.
                    switch (voiceType)
                    {
                        case 1:
                            if (!string.IsNullOrWhiteSpace(nvc["mandarinSpeaker"]))
                            {

                                try
                                {
                                    SAPI.VoiceName = nvc["mandarinSpeaker"];
                                }
                                catch (ArgumentException)
                                {
                                    SAPI.SelectVoiceCulture("zh-CN");
                                }
                            }
                            else
                            {
                                SAPI.SelectVoiceCulture("zh-CN");
                            }
                            break;
                        case 2:
                            if (!string.IsNullOrWhiteSpace(nvc["cantoneseSpeaker"]))
                            {
                                try
                                {
                                    SAPI.VoiceName = nvc["cantoneseSpeaker"];
                                }
                                catch (ArgumentException)
                                {
                                    SAPI.SelectVoiceCulture("zh-HK");
                                }
                            }
                            else
                            {
                                SAPI.SelectVoiceCulture("zh-HK");
                            }
                            break;
                        case 3:
                            if (!string.IsNullOrWhiteSpace(nvc["englishSpeaker"]))
                            {
                                try
                                {
                                    SAPI.VoiceName = nvc["englishSpeaker"];
                                }
                                catch (ArgumentException)
                                {
                                    SAPI.SelectVoiceCulture("en-US");
                                }
                            }
                            else
                            {
                                SAPI.SelectVoiceCulture("en-US");
                            }
                            break;
                    }
                    SAPI.SetRate(rate);
                    SAPI.SetVolume(volume);
                    // times is passed to both calls; isasync only decides whether the call waits
                    // for the speech to finish.
                    if (isasync)
                        SAPI.SpeakAsync(text, times);
                    else
                        SAPI.Speak(text, times);

                }
                else
                {
                    // Only text, chime, language and interval are sent; volume, rate, times and
                    // isasync affect local speech only.
                    SoundAPIModel soundmodel = new SoundAPIModel();
                    soundmodel.VoiceFormat = text;
                    soundmodel.DingType = (int)dingtype;
                    soundmodel.VoiceType = voiceType;
                    soundmodel.Interval = interval;


                    string json = JsonConvert.SerializeObject(soundmodel);
                    NTrace.LogAppMessage(App.AppName, json);
                    string url = string.Format("http://{0}:{1}/API/SoundPlay", App.SoundServer, App.CaldeZoPort);
                    NTrace.LogAppMessage(App.AppName, "tts:" + url);


                    HttpClient hc = new HttpClient(3, System.Text.Encoding.GetEncoding("gb2312"), "text/plain;charset=gb2312");
                    hc.Post(url, json);

                }
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }

        }


        /// <summary>
        /// Returns winName unless it is null or empty, in which case it returns the window number.
        /// </summary>
        private static string getAlias(string winNumber, string winName)
        {
            if (!string.IsNullOrEmpty(winName)) return winName; else
            {
                return winNumber;
            }
        }
    }
}
