using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace LEDEngine
{
    /// <summary>
    /// The LED engine's service contract (written for this build: LEDEngineContract implements it
    /// and no file defines it). Names, actions and the tempuri namespace are those of LEDEngine.API's
    /// ServiceReference1 proxy, so the two meet on the wire; AddProgram6X2 is served only here.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface ILEDEngineContract
    {
        [OperationContract]
        string ServerTime();

        [OperationContract]
        bool AddProgram(string ledXml, string programXml, List<program_File_content> contents, out string message);

        [OperationContract]
        bool AddProgram6X2(string ledXml, string programXml, List<program_File_content> contents, out string message);

        [OperationContract]
        bool GetScreenStatus(string ledXml, out string message);

        [OperationContract]
        bool SendScreenInfo(string ledXml, out string message);

        [OperationContract]
        bool PowerOn(string ledXml, out string message);

        [OperationContract]
        bool PowerOff(string ledXml, out string message);

        [OperationContract]
        bool ResizeTime(string ledXml, out string message);

        [OperationContract]
        bool SetScreenTimerPowerOnOff(string ledXml, string timerPower, out string message);

        [OperationContract]
        bool SetScreenCancelTimerPowerOnOff(string ledXml, out string message);
    }

    /// <summary>A file sent with a program: its source name and its bytes.</summary>
    [DataContract]
    public class program_File_content
    {
        [DataMember]
        public byte[] Content { get; set; }

        [DataMember]
        public string Src { get; set; }
    }
}
