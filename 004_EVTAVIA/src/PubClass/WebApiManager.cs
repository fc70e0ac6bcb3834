/*
 * Dispatches WMS work by name: a class in the EVTAVIA.WMS.WebAPI namespace is instantiated by
 * reflection and kept in a static dictionary keyed by that class name, then its named method is
 * invoked with the JSON payload and the return value is wrapped into an HTTP response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Reflection;
using System.Net.Http;
using WlgjCommon;

namespace EVTAVIA.PubClass
{
    public partial class WebApiManager
    {
        static object objs = new object();
        /// <summary>
        /// 提供一种公用切面去分发Wms任务
        /// </summary>
        /// <param name="jsonData">Json数据包【业务数据】</param>
        /// <param name="className">类名</param>
        /// <param name="wmsCalss">类小写</param>
        /// <returns></returns>
        public static HttpResponseMessage WebApiHelper(string wmsCalss, string className, dynamic jsonData)
        {
            bool exists;
            lock (objs)
            {
                exists = apiDictionary.ContainsKey(wmsCalss);
            }
            if (exists == false)
            {
                // The instance is created outside the lock; if two first calls race, each uses its
                // own object, but only the first is cached and reused by later calls.
                Assembly assembly = Assembly.Load(Assembly.GetExecutingAssembly().FullName);

                object obj = assembly.CreateInstance("EVTAVIA.WMS.WebAPI." + wmsCalss);
                lock (objs)
                {
                    if (apiDictionary.Keys.Contains(wmsCalss) == false)
                    {
                        apiDictionary.Add(wmsCalss, obj);
                    }
                }
                return GetWmsMethod(obj, className, jsonData);
            }
            else
            {
                object o;
                lock (objs)
                {
                    apiDictionary.TryGetValue(wmsCalss, out o);
                }
                return GetWmsMethod(o, className, jsonData);
            }
        }
        static Dictionary<string, object> apiDictionary = new Dictionary<string, object>();
        /// <summary>
        /// 反射获得类型方法并执行
        /// </summary>
        /// <param name="obj">类型typeof(obj)</param>
        /// <param name="className">方法名</param>
        /// <param name="jsonData">Json数据包【业务数据】</param>
        /// <returns></returns>
        public static HttpResponseMessage GetWmsMethod(object obj, string className, object jsonData)
        {
            Type objType = obj.GetType();
            object[] objParam = new object[] { jsonData };
            // The lookup matches a public method by name only, and the payload is passed as its
            // single argument, so the target method must take exactly one parameter.
            MethodInfo mi = objType.GetMethod(className);
            return ToHttpResponse_JSON_Result(mi.Invoke(obj, objParam));
        }
    }
}
