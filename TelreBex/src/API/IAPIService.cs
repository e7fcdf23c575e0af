using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;

namespace TelreBex.API
{
    /// <summary>
    /// 队列广播外部API服务接口
    /// </summary>
    [ServiceContract]
    public interface IAPIService
    {
        /// <summary>
        /// API调用,GET方式,提交data格式
        /// </summary>
        /// <param name="data">提交JSON格式</param>
        /// <returns>返回内容处理结果。</returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
        BodyStyle = WebMessageBodyStyle.Bare,
        ResponseFormat = WebMessageFormat.Json)]
        string Caller(string data);

        /// <summary>
        /// API调用,POST方式,提交data格式
        /// </summary>
        /// <param name="stream">提交JSON格式</param>
        /// <returns>返回内容处理结果。</returns>
        [OperationContract]
        [WebInvoke(Method = "POST",
        BodyStyle = WebMessageBodyStyle.Bare,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]
        string CallerPost(Stream stream);

        /// <summary>
        /// 显示窗格
        /// </summary>
        // QueueAPIModel 
        [OperationContract]
        [WebInvoke(Method = "POST",
        BodyStyle = WebMessageBodyStyle.Bare,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]
        string ShowWindow(string data);


        /// <summary>
        /// 语音播放
        /// </summary>
         //SoundAPIModel
        [OperationContract]
        [WebInvoke(Method = "POST",
        BodyStyle = WebMessageBodyStyle.Bare,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]
        string SoundPlay(Stream stream);


        /// <summary>
        /// 显示合成窗格
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
        BodyStyle = WebMessageBodyStyle.Bare,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]
        string ShowSynthesize(string data);
    }
}
