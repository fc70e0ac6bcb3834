/*
 * Maps a version string to a shared BaseWEBEditionName instance by checking a cache, else creating
 * the class of that name in DBUtility.WEBEditionName by reflection and caching it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using System.Data.SqlClient;
using System.Reflection;

namespace DBUtility.WEBEditionName
{
    public class WEBEditionNameManger
    {
        /// <summary>
        /// Guards reads and writes of operClassesDict.
        /// </summary>
        private static object objs = new object();


        public static Dictionary<string, object> operClassesDict = new Dictionary<string, object>();

        public static BaseWEBEditionName getPhoneInterfaceVersion(String Version)
        {
            object outObj;
            lock (objs)
            {
                if (operClassesDict.TryGetValue(Version, out outObj))
                {
                    return (BaseWEBEditionName)outObj;
                }
            }

            Assembly assembly = Assembly.GetExecutingAssembly();
            // An unknown name makes GetType return null, so CreateInstance throws.
            Type type = assembly.GetType("DBUtility.WEBEditionName." + Version);

            BaseWEBEditionName operClass = (BaseWEBEditionName)Activator.CreateInstance(type);

            // Creation happens outside the lock, so concurrent callers may each build an instance;
            // only the first is cached, though each caller returns its own.
            lock (objs)
            {

                if (operClassesDict.Keys.Contains(Version) == false)
                {

                    operClassesDict.Add(Version, operClass);
                }

            }

            return operClass;
        }
    }
}
