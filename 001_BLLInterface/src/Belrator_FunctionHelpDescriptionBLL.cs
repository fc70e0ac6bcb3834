/*
 * Builds the help-description response for one API. It resolves the phone-interface implementation
 * that matches the request's edition, asks it for a table of help rows, and copies column values
 * into a single Belrator_FunctionHelpDescription. The result code starts at the error value and
 * switches to the success value only when the table has more rows than a threshold read at run
 * time. An exception restores the error code, fills the message and inner text, and logs the
 * exception. Every path returns a HashObject that holds the code, message, inner text and model.
 */
using System;
using System.Linq;
using System.Data;
using Model;
using DBUtility;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using RALMEVEL.HashObject;
using Singletons;

namespace BLL.Interface
{
    /// <summary>
    /// API的使用说明表
    /// </summary>
    public class Belrator_FunctionHelpDescriptionBLL : BaseInterfaceBLL
    {

        public HashObject GetFunctionHelpDescription(GetFunctionHelpDescriptionObject model)
        {
            // This is the same code string that the catch block assigns and that the other BLL
            // methods return on error. A table at or below the row threshold therefore yields an
            // error response with an empty message and a blank model.
            string code = PackedStringReader.ReadString(2276);
            string message = string.Empty;
            string innerText = string.Empty;
            Belrator_FunctionHelpDescription FunctionHelpDescriptionModel = new Belrator_FunctionHelpDescription();

            try
            {
                BasePhoneInterface BasePhone = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);

                DataTable PhoneInterface = new DataTable();
                PhoneInterface = BasePhone.GetFunctionHelpDescription(model);

                if (PhoneInterface.Rows.Count > PackedDataReader.ReadInt32(5148))
                {
                    code = PackedStringReader.ReadString(2223);
                    message = PackedStringReader.ReadString(21953);
                    // All four fields are written onto the same model object on every pass. The
                    // returned object therefore holds the values from the last row the loop
                    // visits.
                    for (int i = PackedDataReader.ReadInt32(5152); i < PhoneInterface.Rows.Count; i = i + PackedDataReader.ReadInt32(5156))
                    {
                        FunctionHelpDescriptionModel.HelpText = PhoneInterface.Rows[i][PackedStringReader.ReadString(23356)].ToString();
                        FunctionHelpDescriptionModel.RowReturnExample = PhoneInterface.Rows[i][PackedStringReader.ReadString(23381)].ToString();
                        FunctionHelpDescriptionModel.Title = PhoneInterface.Rows[i][PackedStringReader.ReadString(15027)].ToString();
                        FunctionHelpDescriptionModel.RowRequestExample = PhoneInterface.Rows[i][PackedStringReader.ReadString(15042)].ToString();
                    }
                }

               
            }
            catch (System.Exception ex)
            {
                code = PackedStringReader.ReadString(2276);
                message = PackedStringReader.ReadString(23400);
                innerText = PackedStringReader.ReadString(23467);
                LogHelper.Error(string.Concat(PackedStringReader.ReadString(23494), ex.ToString()));
            }


            return new HashObject(code, message, innerText, FunctionHelpDescriptionModel);
        }
    }
}
