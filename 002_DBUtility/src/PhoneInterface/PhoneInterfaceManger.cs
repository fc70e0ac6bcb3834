/*
 * Resolves a BasePhoneInterface implementation by the name passed in: it is created by reflection
 * from the executing assembly under the DBUtility.PhoneInterface namespace and stored in a shared
 * static dictionary, so later calls with the same name return the stored instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    ///  通讯接口功能实例管理
    /// </summary>
    public class PhoneInterfaceManger
    {
        /// <summary>
        /// Guards the check-and-store into operClassesDict so that two threads creating the same
        /// name store only one instance.
        /// </summary>
        private static Object objs = new object();

        /// <summary>
        /// 是否存在该操作功能实例集合
        /// </summary>
        /// Key:表示版本号如：txl
        ///objS:表示操作实现类
        public static Dictionary<string, object> operClassesDict = new Dictionary<string, object>();


        /// <summary>
        /// 获取操作实例
        /// </summary>
        public static BasePhoneInterface getPhoneInterfaceVersion(string Version)
        {
            if (!operClassesDict.Keys.Contains(Version))
            {
                var asss = System.Reflection.Assembly.GetExecutingAssembly();

                // Null when no such type exists or it does not derive from BasePhoneInterface, and
                // that null is still stored under the name.
                var bpi = asss.CreateInstance("DBUtility.PhoneInterface." + Version) as BasePhoneInterface;

                lock (objs)
                {
                    if (!operClassesDict.Keys.Contains(Version))
                    {
                        operClassesDict[Version] = bpi;
                    }
                }

                return bpi;
            }
            else
            {
                object bpi = null;
                operClassesDict.TryGetValue(Version, out bpi);
                return bpi as BasePhoneInterface;
            }
        }
    }
}
