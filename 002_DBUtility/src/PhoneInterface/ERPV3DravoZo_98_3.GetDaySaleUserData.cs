/*
 * Builds and runs one SQL query for a day-sale request, returning its rows as a DataTable. The
 * query text and every filter fragment are stored encrypted and decrypted with
 * ConstCommon.sDes3key right before use. Two strings grow side by side: sqlTxt holds the select
 * part and sWhere the filter part. Each optional field of the request adds its fragments only when
 * ConstCommon.JudgmentDate returns 1 for it. At the end sWhere is spliced into sqlTxt and the text
 * goes to GetDataTable.
 */
using System.Data;
using System.Data.OleDb;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        #region 抽象实现---------------------------------
        /// <summary>
        /// Reads the filter fields of back and, on Sybase, also rewrites back.pluid on the caller's
        /// object.
        /// </summary>
        public override DataTable GetDaySaleUserData(GetDaySaleBTypeList back)
        {
            // The base select text; the product branch below and the closing fragments are
            // appended to it in order.
            string sqlTxt = MyDESEncrypt.Decrypt(@"o7SydIU6sTEEknJVhNbwZjt2U20yL1A9aRMNp8bqvzRwpc6WRO2AmTkYhNtBeO9pSZO6ioi0sYk/jxccub4SROoA+k+bsQX9hVU7uOxV69F17pKI2XTg3nNoUi35HlsJO8kIHwYjs4n5r1tHNQBGigopuo94l4uQQSMfrI3ylAR72yEflyDCzSXfB3qIkbqgT0GbxFkGVjll4bHWS3iOtBexF3FtiJyUdAIUCVBzeDfCqoCHdo0TFY6qyGmuAKVsPky3MQ1aTpVGKk2nPWEM3vZrCNpLvcMxtjIPlWu9AluFi+NrhmTNDi4gzu2e1E6U81Y+wUE0NfSNjKV2V5ByY80jhUBjSkA+INQNoR2qdl74+Uol29kT/z4pND9DlCNxgcBqgk3VhQMObx7ZRp3ZKHSU+TS7gp5IRxisrbDK9Dw=", ConstCommon.sDes3key);
            // The base filter; each later branch appends to it, so the branch order sets the
            // clause order.
            string sWhere = MyDESEncrypt.Decrypt(@"o7SydIU6sTEEknJVhNbwZjt2U20yL1A9aRMNp8bqvzRwpc6WRO2AmTkYhNtBeO9pSZO6ioi0sYk/jxccub4SROoA+k+bsQX9hVU7uOxV69F17pKI2XTg3nNoUi35Hq1+rgCu7gKqHFKFA32a2prBsRUwnUWb9MzOqq1+bQrsCH2XW4Uw7qRFI/v+3t4BL9EwbREHPPzDJqzD/ujrP+MCwGPMVM2RIy/QCXFnoSOESLSg5oJqMAoZM5FMBMBAWYrwMNdlJRRy3BFf8voWZOHtUO/nLNUFECLnHl+ZlElUgPPgKEXXvreCaJKe9YHgPwU+2aYUZf+HJFYX8f1y8+p4QnC8o3Bhx0BITd16IRYz391rZ94a17lwHyIUSMLv8eK3TCfQ3G4EqO220ENdiy4TAjcHF45DXF1lPUbqSOI1PeJ5cPFAwlFnEWbCda6bIIxK+yZPPWU81kYFehZT+qZsMgJ016oij/k1fitjlyW9xq8oXsTFpiRO2AmTkYhNtBeO9pSZO6ioi0k7a4XUji+CBqN7V90RYxEajaCGeyw=", ConstCommon.sDes3key);
            if (ConstCommon.JudgmentDate(back.serperiod) == 1)
            {
                // Single quotes in serperiod are doubled so the value stays inside the SQL string
                // literal built from the fragments around it.
                sWhere += MyDESEncrypt.Decrypt(@"NLkMjZGwB1Z/jAx8dxfYZKeWuRG7SrTPqcBRrOBbVEJ0v3aquOpYkxAWz8o620o2CEb9sipWYRlVd6aXquqw+hGukE81/HHbFw6PDBOU9jblADULqZ8l2QrjvbamuwUna1AXoZDR3F6/Mf5Yuh0v5dixU5Uiep0CrdlVNwvHTRSNk/moekAsxA1obZWc7w==", ConstCommon.sDes3key) + back.serperiod.Replace("'", "''") + MyDESEncrypt.Decrypt(@"q7SMztH8ABx1plByk2pnWQ==", ConstCommon.sDes3key);
            }
            if (ConstCommon.JudgmentDate(back.pluid) == 1)
            {
                // A product filter needs extra select text as well as a filter clause, so both
                // strings grow here.
                sqlTxt += MyDESEncrypt.Decrypt(@"qvwx6mwKZI53VHK0tfW6KWVarL6YiP5fuMiEwErzzCqElvo+19QPUHjW46ARsKeh6C36LnaqpBHvarXoMA7+/w==", ConstCommon.sDes3key);
                sWhere = sWhere + MyDESEncrypt.Decrypt(@"izT0JNX8nZb+XreLC3CxOb3efwVw/mCADg7ZG+S6790IL+6atGXLE5oNkchCaClFbFAIng==", ConstCommon.sDes3key) + back.pluid.Replace("'", "''") + MyDESEncrypt.Decrypt(@"iDItouBHalbb5kQ46W/Wajm8V0Si5iIyvz2zMLgLbTs=", ConstCommon.sDes3key);
            }
            if (ConstCommon.JudgmentDate(back.skutype) == 1)
            {
                // The three skutype tests are separate ifs rather than else-if, and each adds its
                // own fragment when it matches.
                if (back.skutype == MyDESEncrypt.Decrypt(@"UFcNfzafmsgzXsPNwtkSlg==", ConstCommon.sDes3key))
                {
                    sWhere += MyDESEncrypt.Decrypt(@"bm6Ab0dFZc7t6CgUQ3yHVXkrsZ5DuzkT9PJ7yPLPOe3wlG4GbzzGXA==", ConstCommon.sDes3key);
                }

                if (back.skutype == MyDESEncrypt.Decrypt(@"tXXE7pgN6LI8Q8mRiO1Eiw==", ConstCommon.sDes3key))
                {
                    sWhere += MyDESEncrypt.Decrypt(@"bm6Ab0dFZc7t6CgUQ3yHVVZzN3dXmE5g58KW1g+atmE=", ConstCommon.sDes3key);
                }

                if (back.skutype == MyDESEncrypt.Decrypt(@"UFcNfzafmsjLxsbzuFK6YQ==", ConstCommon.sDes3key))
                {
                    sWhere += MyDESEncrypt.Decrypt(@"bm6Ab0dFZc7t6CgUQ3yHVRBd4PuRN2Si", ConstCommon.sDes3key);
                }
            }

            if (ConstCommon.JudgmentDate(back.type) == 1)
            {
                // ConstCommon.sqlWhere gets the whole filter so far plus one more fragment, and
                // its result replaces sWhere completely.
                sWhere = ConstCommon.sqlWhere(sWhere + MyDESEncrypt.Decrypt(@"rr3I64j58j1BzSMlcEOPsYnFSeHa9fcnyGBtfK4VtXZ8xu0W0R9sK23ciNFe7wtMnHiC698mzmGorB314J2Jrw==", ConstCommon.sDes3key), ConstCommon.sDes3key, back.type);
            }

            if (ConstCommon.JudgmentDate(back.tfinbn) == 1)
            {
                // stfinbn is built apart from sWhere, then placed between two fragments next to
                // the quoted tfinbn value.
                string stfinbn = ConstCommon.sqlWhere(MyDESEncrypt.Decrypt(@"RqrFA3S1f0/1ixLWRQ/hZnGPGFIAkLH/buyjHO6NczI=", ConstCommon.sDes3key), ConstCommon.sDes3key, back.tfinbn);
                sWhere = sWhere + MyDESEncrypt.Decrypt(@"q+bn8ycDyZgTNANodZfw1ItF6OwGjzMo7qhbi2tJd3Et8VxdOt6xhA0I1qU1xhXI+rC38oBeULsEXGv9TEjohA==", ConstCommon.sDes3key) + stfinbn + MyDESEncrypt.Decrypt(@"sFcpHD4tNtn0/oU8HL9ah/7u1Gw1E/uX4pb0aVtK/FRbaP+5mRCwvD38yQPBonshiQMWp6D+bJ2SQ+L0dNlECQ==", ConstCommon.sDes3key) + back.tfinbn.Replace("'", "''") + MyDESEncrypt.Decrypt(@"Yw7ABNNIG2dJ3qGWcLaukRGERdXGEcN+raIFoJ5ZipAgeVp2pQZBHw==", ConstCommon.sDes3key);
            }


            if (ConstCommon.JudgmentDate(back.tmenuType) == 1)
            {
                sWhere = sWhere + MyDESEncrypt.Decrypt(@"rr3I64j58j3CEnBjdDXQDlYjcClB7bSpbMd7vH+0IUbR1N4k8PCMSJLvDqpeQ1mJ8dlssac0fyABu2QyLOiMlQ==", ConstCommon.sDes3key);
            }

            if (IsSybasedatabases == true)
            {
                // Runs only after pluid has already been written into sWhere, so the new value
                // does not change this query's text.
                string pluidList = ConstCommon.GetDesradioFiled(back.pluid, MyDESEncrypt.Decrypt(@"Co1UKi6WRizysKyzt2LwYA==", ConstCommon.sDes3key));
                back.pluid = pluidList;
            }

            sqlTxt = sqlTxt + MyDESEncrypt.Decrypt(@"sYHBnQZHqIz9uYz1Vc+z4AMLlpYf0HzPV8rn5SEQIKDoIZ5ZgRYLPkAPyR72ZG1tWr+gTXHVoN0cLp8M6yFPOA==", ConstCommon.sDes3key);
            // The accumulated filter is wrapped between a leading and a trailing fragment to
            // finish the statement.
            sqlTxt = sqlTxt + MyDESEncrypt.Decrypt(@"sYHBnQZHqIz9uYz1Vc+z4OIuPX/9tUtBNAXPSO/3FqROn/Y3QdYJm4YrPRtuDgXZ", ConstCommon.sDes3key) + sWhere + MyDESEncrypt.Decrypt(@"aY8K8pxrJJM+J/FvQM7UBcHJFEJCgQ/+XNa0wD33OupFs6U/R8Jh+3hFAnpXDzki7ojHtZZZdz70ueBk+SdQf3UuJDLiEzvh47Rw8RYcm/IrzFdRcw1lGM05y8Xsek3bPjrhKAs+XuJC5RD7JkIEZ+RlHd0ncsAzm3RyhBGKaBsNmGvveXT75CBfnW8IRu4n8V6HPMJggt4JkAJqmg5RL5Q8Boaat2mgxTWtZl1L/tNRh6WTFVERS1rhZ+vjANMjPVewwOusujhMFQ==", ConstCommon.sDes3key);
            // The finished text is run as one query, and GetDataTable's result is returned
            // unchanged.
            return GetDataTable(sqlTxt);
        }
        #endregion

    }
}
