/*
 * Implements the HTTP operations. Each one deserializes a JSON request with Json.NET, hands it to
 * SvcManager or the sound player, and serializes the response back into a JSON string. Caller
 * takes its JSON from the query value, while CallerPost and SoundPlay read theirs from the raw
 * request body. ShowWindow and ShowSynthesize pass both the parsed QueueAPIModel and its command
 * string. No state is kept between calls.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using TelreBex.Services;
using RendaDex.Media.Model.API;

namespace TelreBex.API
{
    public class APIService : IAPIService
    {
        public string Caller(string data)
        {
            ResponseModel response;

            // Text that is not valid JSON makes Json.NET throw, so the operation ends before
            // SvcManager is reached.
            RequestModel requestModel = JsonConvert.DeserializeObject<RequestModel>(data);
            SvcManager.VirtualCall(requestModel, out response);

            return JsonConvert.SerializeObject(response);
        }


        public string CallerPost(Stream stream)
        {
            // 产生读取流   
            var srd = new StreamReader(stream);
            // 以字符串的形式读出   
            string s = srd.ReadToEnd();
            // 释放   
            srd.Dispose();
            // The body was read with StreamReader's default encoding, which is UTF-8 unless a byte
            // order mark says otherwise.
            ResponseModel response;
            
            RequestModel requestModel = JsonConvert.DeserializeObject<RequestModel>(s);
            SvcManager.VirtualCall(requestModel, out response);

            return JsonConvert.SerializeObject(response);
        }

        public string ShowWindow(string data)
        {
            ResponseModel response;
            QueueAPIModel queueModel = JsonConvert.DeserializeObject<QueueAPIModel>(data);

            // A JSON body of null deserializes to a null model, and ToCmdString then throws before
            // SvcManager runs.
            SvcManager.ShowWindow(queueModel, queueModel.ToCmdString(), out response);

            return JsonConvert.SerializeObject(response);
        }

        public string ShowSynthesize(string data)
        {
            ResponseModel response;
            QueueAPIModel queueModel = JsonConvert.DeserializeObject<QueueAPIModel>(data);

            SvcManager.ShowSynthesize(queueModel, queueModel.ToCmdString(), out response);

            return JsonConvert.SerializeObject(response);
           
        }


        /// <summary>
        /// This body is decoded as GB2312, not UTF-8, so clients must send their text in that
        /// encoding.
        /// </summary>
        public string SoundPlay(Stream stream)
        {
            // 产生读取流   
            var srd = new StreamReader(stream, Encoding.GetEncoding("gb2312"));
            // 以字符串的形式读出   
            string s = srd.ReadToEnd();
            // 释放   
            srd.Dispose();

            // Unlike the other operations, the response here is a fresh ResponseModel that nothing
            // fills, so callers get its default values whenever Play returns.
            ResponseModel response = new ResponseModel();

            SoundAPIModel soundModel = JsonConvert.DeserializeObject<SoundAPIModel>(s);
            // Each request is logged with its command string before it is played.
            Queue.Helper.NTrace.LogAppMessage(App.AppName, soundModel.ToCmdString());
            // DingType arrives as a number and is cast to EDingType, and an enum cast does no
            // range check, so an unknown number passes through as an undefined enum value.
            TelreBex.Services.SoundPlay.Play(soundModel.VoiceFormat, soundModel.Ticket, soundModel.Window, soundModel.WinName, soundModel.Name, soundModel.Interval, (EDingType)soundModel.DingType, soundModel.VoiceType);

            return JsonConvert.SerializeObject(response);
        }
    }
}
