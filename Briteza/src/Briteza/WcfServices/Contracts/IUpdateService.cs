/*
 * Declares the web contract for the update service: four POST operations and one GET that returns
 * employees. Each POST operation takes the raw request body as a stream and leaves the
 * implementation to decode it and cut out the payload it needs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using CommonEntity;
namespace Briteza.WcfServices.Contracts
{
    [ServiceContract(
        Namespace = "http://www.vendor.example/",
        Name = "UpdateContract")]
     
    public interface IUpdateService
    {
        /// <summary>
        /// 向服务端提交XML文件,获取新驱动的信息 
        /// </summary>
        /// <param name="stream"></param>
        /// <returns>返回最新驱动列表</returns> 
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/")] 
        List<DriverEntity> GetSoftVersionByPost(Stream stream);
        /// <summary>
        /// 向服务端提交XML文件,获取新的任务
        /// </summary>
        /// <param name="stream"></param>
        /// <returns>返回最新任务信息</returns> 
        [OperationContract]
        [WebInvoke(Method = "POST",UriTemplate="/GetTaskByPost")] 
        TaskEntity GetTaskByPost(Stream stream);
        /// <summary>
        /// Answers with plain text rather than an entity, either a row count or a fixed message.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/PostCustomInfro")] 
        String PostCustomInfro(Stream stream);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/PostNewsClickInfro")] 
        String PostNewsClickInfro(Stream stream);
        /// <summary>
        /// Reached by GET at all/aa under the route base. Unlike the POST operations, it reads no
        /// request body.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "all/aa")]
        IEnumerable<Employee> GetAll();
    }
}
