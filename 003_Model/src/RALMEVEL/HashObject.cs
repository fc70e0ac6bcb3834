using System.Collections.Generic;
namespace RALMEVEL.HashObject
{
    /// <summary>
    /// The key/value answer sent to the phone. The four-part constructor builds the answer
    /// envelope: RETURNFLAG, ERRCODE, ERRINFO and DATAINFO, in the order the callers pass them.
    /// </summary>
    public class HashObject : Dictionary<string, object>
    {
        public HashObject()
        { }

        public HashObject(string returnFlag, string errCode, string errInfo, object dataInfo)
        {
            Add("RETURNFLAG", returnFlag);
            Add("ERRCODE", errCode);
            Add("ERRINFO", errInfo);
            Add("DATAINFO", dataInfo);
        }

        public static HashObject Create(string returnFlag, string errCode, string errInfo, object dataInfo)
        {
            return new HashObject(returnFlag, errCode, errInfo, dataInfo);
        }

        public static HashObject ReturnInfo(string returnFlag, string errCode, string errInfo, object dataInfo)
        {
            return new HashObject(returnFlag, errCode, errInfo, dataInfo);
        }

        public static HashObject CreateNew()
        {
            return new HashObject();
        }

        public void Set(string key, object value)
        {
            this[key] = value;
        }

        public void SetValue(string key, object value)
        {
            this[key] = value;
        }

        public void Write(string key, object value)
        {
            this[key] = value;
        }

        public void addNameValues(string key, object value)
        {
            this[key] = value;
        }

        public void AddHashTable(string key, object value)
        {
            this[key] = value;
        }

        public class ReturnCode : global::RALMEVEL.HashObject.ReturnCode
        { }

        public class UserTipMsg
        {
            public const string Exception = "操作异常";
        }

        public class DebugMsg
        {
            public const string Exception = "Exception";
        }
    }
}
