/*
 * Holds a voice file path and an integer interval as plain read/write properties, with no
 * validation or defaults applied.
 */
namespace TelreBex
{
    public class VoiceModel
    {
        string filePath;
        /// <summary>
        /// Stays zero until Interval is set; any value, negative included, is stored unchanged.
        /// </summary>
        int interval;

        /// <summary>
        /// 语音文件路径
        /// </summary>
        public string Path
        {
            get
            {
                return filePath;
            }
            set
            {
                this.filePath = value;
            }
        }

        /// <summary>
        /// 播号间隔
        /// </summary>
        public int Interval
        {
            get
            {
                return interval;
            }
            set
            {
                this.interval = value;
            }
        }
    }
}
