/*
 * Resolves a version string to a BasePhoneInterface instance by reflection over the executing
 * assembly, and caches one instance per version in a shared static dictionary so that repeated
 * calls for that version return the same object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELRENIX
{
    public class PhoneInterfaceManger
    {
        private static Object objs = new object();
        //所有支持的版本信息及支持的产品版本
        public static Dictionary<string, object> operClassesDict = new Dictionary<string, object>();
        /// <summary>
        /// Version is appended to "WELRENIX.RALMEVELPhoneInterface", so "756" loads
        /// WELRENIX.RALMEVELPhoneInterface756 from the executing assembly.
        /// </summary>
        public static BasePhoneInterface getPhoneInterfaceVersion(string Version)
        {
            // On a cache miss, two class names are tried in turn. Whatever results is stored under
            // the version, including null when neither type exists.
            if (!operClassesDict.Keys.Contains(Version))
            {
                System.Reflection.Assembly ass = System.Reflection.Assembly.GetExecutingAssembly();
                BasePhoneInterface bps = (BasePhoneInterface)ass.CreateInstance("WELRENIX.RALMEVELPhoneInterface" + Version);
                // The editions' own classes (ERPV3DravoZo_98_3, IxreDex_12_0, ...) carry the edition name itself.
                if (bps == null)
                    bps = ass.CreateInstance("WELRENIX." + Version) as BasePhoneInterface;
                lock (objs)
                {
                    // This is checked again inside the lock because another thread may have added
                    // the same key since the outer check, and Add throws on a duplicate key.
                    if (!operClassesDict.Keys.Contains(Version))
                        operClassesDict.Add(Version, bps);
                }
                return bps;
            }
            else
            {
                Object ai = new RALMEVELPhoneInterface756();
                operClassesDict.TryGetValue(Version, out ai);

                return (BasePhoneInterface)ai;
            }
        }
    }
}
