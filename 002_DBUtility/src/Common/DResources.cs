using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    internal static partial class DResources
    {
        public static readonly string b9e1f512_25eb_4e21_9962_1532f2597e0a = "";
        public static readonly string c017d26c_ce02_4808_b741_16a22e0d5404 = "";
        public static readonly string c58b883c_e28f_4109_a04d_374b445d8c93 = "";
        public static readonly string c9c03cd4_ad19_4b5a_8d74_790951299e2f = "";
        public static readonly string cb45a2e8_1799_4fe3_8e7f_819b56305c08 = "";
        public static readonly string d8a4133e_f3ef_41f8_9142_b61466786bdd = "";
        public static readonly string eaf21b3f_1844_4a8a_ae02_e4e7fed956ee = "";
        public static readonly string efb0246e_1d70_43b5_b64e_dc430b0ebf94 = "";
        public static readonly string f04b11e0_8289_4965_8b9c_01ad33faf33c = "";
        public static readonly string f9bf41f5_18c4_409b_8caa_9e17aaa7393f = "";
        public static readonly string fb42d4c3_238b_4d62_9f9d_be24b98e818b = "";
        public static readonly string fede7f7c_ad28_4512_8735_7a7dd0844864 = "";
        public static readonly string ffc9e4d3_5234_426b_b95f_94d8d11a3901 = "";
    }
}
