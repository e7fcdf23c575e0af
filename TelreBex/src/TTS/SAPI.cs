/*
 * Wraps one shared SpeechSynthesizer behind static methods for voice choice, volume, rate and
 * speaking; Reset creates it from the static constructor and sends it to the default audio device.
 * Speak blocks under the _sync lock until every repetition is done, while SpeakAsync queues
 * repetitions and uses the shared count and prompt fields to refuse new text until earlier text
 * finishes. Speech_SpeakCompleted decrements count as each queued prompt completes, and Reset
 * replaces the synthesizer and clears that state.
 */
using Queue.Helper;
using System;
using System.Globalization;
using System.Speech.Synthesis;
using System.Threading;

namespace TelreBex.TTS
{
    /// <summary>
    /// 语音帮助类
    /// </summary>
    public static class SAPI
    {
        static readonly object _sync = new object();

        public static string VoiceName
        {
            get
            {
                return speech.Voice.Name;
            }
            set
            {
                try
                {
                    speech.SelectVoice(value);
                }
                catch (ArgumentException ex)
                {
                    NTrace.LogAppError(App.AppName, ex);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 选择语言
        /// </summary>
        /// <param name="culture"></param>
        public static void SelectVoiceCulture(string culture)
        {
            if (string.IsNullOrWhiteSpace(culture))
                throw new ArgumentNullException("culture is empty");
            // The CultureInfo constructor throws for names it does not recognize, so an unknown
            // culture string fails here before any voice is touched.
            SelectVoiceCulture(new CultureInfo(culture));
        }

        /// <summary>
        /// 选择语言
        /// </summary>
        /// <param name="culture"></param>
        public static void SelectVoiceCulture(CultureInfo culture)
        {
            var voices = speech.GetInstalledVoices(culture);
            // Takes the first enabled voice installed for the culture; if none is installed or
            // enabled, the current voice stays selected.
            foreach (var v in voices)
            {
                if (v.Enabled)
                {
                    speech.SelectVoice(v.VoiceInfo.Name);
                    break;
                }
            }
        }

        public static void SpeakAsync(string txt, int times = 1)
        {
            // Speech still in progress makes the call return silently: either the last queued
            // prompt is unfinished or Speech_SpeakCompleted has not yet counted count down to
            // zero.
            if (prompt != null && !prompt.IsCompleted) return;

            if (count > 0) return;

            NTrace.LogAppMessage(App.AppName, "正在使用的发音人：{0}", speech.Voice.Description);

            bool lockWasTaken = false;
            //有可能在此处陷入死锁（可能是在线程中调用导致的）
            Monitor.TryEnter(_sync, ref lockWasTaken);
            // TryEnter without a timeout does not wait, so if another thread holds _sync the text
            // is dropped. count is set to times before queuing, e.g. times 3 queues three prompts
            // and count falls 3, 2, 1, 0 as each completes; prompt keeps only the last one.
            if (lockWasTaken)
            {
                count = times;
                try
                {
                    for (int i = 0; i < times; i++)
                    {
                        prompt = speech.SpeakAsync(txt);
                    }
                }
                finally
                {
                    Monitor.Exit(_sync);
                }
            }
        }

        public static void SpeakAsyncCancelCurrent()
        {
            speech.SpeakAsyncCancel(speech.GetCurrentlySpokenPrompt());
        }

        public static void SpeakAsyncCancelAll()
        {
            speech.SpeakAsyncCancelAll();
        }

        public static void Speak(string s, int times = 1)
        {
            lock (_sync)
            {
                NTrace.LogAppMessage(App.AppName, "正在使用的发音人：{0}", speech.Voice.Description);
                try
                {
                    for (int i = 0; i < times; i++)
                    {
                        speech.Speak(s);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public static void Pause()
        {
            speech.Pause();
        }

        public static void SetVolume(int vol)
        {
            speech.Volume = vol;
        }

        public static void SetRate(int rate)
        {
            speech.Rate = rate;
        }

        public static void SelectVoice(string name)
        {
            speech.SelectVoice(name);
        }


        static SAPI()
        {
            Reset();
        }

        private static void Speech_SpeakCompleted(object sender, SpeakCompletedEventArgs e)
        {
            if (e.Prompt.IsCompleted)
            {
                if (count > 0)
                    Interlocked.Decrement(ref count);
            }
        }

        public static void Reset()
        {
            if (speech != null)
            {
                speech.SpeakCompleted -= Speech_SpeakCompleted;
                speech.Dispose();
            }
            count = 0;
            prompt = null;
            speech = new SpeechSynthesizer();
            speech.SpeakCompleted += Speech_SpeakCompleted;
            speech.SetOutputToDefaultAudioDevice();
        }

        /// <summary>
        /// Static field initializers run before the static constructor body, so this null does not
        /// overwrite the synthesizer that Reset creates.
        /// </summary>
        private static SpeechSynthesizer speech = null;
        private static Prompt prompt = null;
        private static int count;
    }
}
