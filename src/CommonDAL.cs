/*
 * Looks up product rows in an Oracle table by barcode and turns them into a list of product
 * objects. OracleQuery opens a new connection from the configured connection string on each call,
 * runs one parameterized SELECT, and fills a DataTable. It then copies each row field by field,
 * keeping most columns as text and turning three of them into integers. The model passed to the
 * constructor is stored when the class is built. Any database or conversion error is rethrown to
 * the caller.
 */
using HMS.DATAMODEL;
using HMS.DTO;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;
using HMS.Extension;
using System.Data.SqlClient;



namespace HMS.DAL
{
    public class CommonDAL : ICommonDAL
    {


        IGenericModel dbContext;

        public CommonDAL(GenericModel _dbContext)
        {
            dbContext = _dbContext;
        }
        public List<GetProductDataList> OracleQuery(GetProductData objGetProductData)
        {
            List<GetProductDataList> objResult = new List<GetProductDataList>();

            string Error = string.Empty;
            // The connection string is read again on every call, and nothing is shared between
            // calls.
            string oradb = HMSConfig.GetSqlConnectionString;
            OracleConnection conn = new OracleConnection(oradb);
            OracleCommand cmd = conn.CreateCommand();
            // The connection and the command are both disposed when the using blocks end.
            using (conn)
            using (cmd)
            {
                try
                {
                    conn.Open();

                    string SqlCmd = "SELECT RECID,DESC_E,DESC_A,SALE_PRICE,STORE_NO,BARCODE,ITEM_DISCOUNT,ITEM_DISCOUNT_EXPIRTY,ITEM_DISCOUNT_TYPE,LASTUPDATE_DATE,ITEM_STATUS,ITEM_NO,BARCODE_TYPE FROM POS$ITEMS WHERE BARCODE = :barcode";
                    cmd.CommandText = SqlCmd;
                    // The value is bound to :barcode by name instead of being pasted into the SQL
                    // text. A null barcode is sent as DBNull. BARCODE = NULL never matches in SQL,
                    // so that case returns an empty list.
                    cmd.Parameters.Add(new OracleParameter("barcode", (object)objGetProductData.barcodenumber ?? DBNull.Value));

                    OracleDataAdapter da = new OracleDataAdapter(cmd);
                    DataTable dtGetQueryData = new DataTable();
                    // The connection is already open here, so Fill uses it as it is.
                    da.Fill(dtGetQueryData);
                    cmd.Dispose();

                    if (dtGetQueryData.Rows.Count > 0)
                    {

                        // One object is built per row. The order of rows is whatever the database
                        // returns, since the query has no ORDER BY.
                        for (int i = 0; i < dtGetQueryData.Rows.Count; i++)
                        {
                            GetProductDataList objGetProductDataList = new GetProductDataList();

                            // A NULL column comes back as DBNull, whose ToString gives an empty
                            // string, so text fields never hold null.
                            objGetProductDataList.RECID = dtGetQueryData.Rows[i]["RECID"].ToString();
                            objGetProductDataList.DESC_E = dtGetQueryData.Rows[i]["DESC_E"].ToString();
                            objGetProductDataList.DESC_A = dtGetQueryData.Rows[i]["DESC_A"].ToString();
                            objGetProductDataList.SALE_PRICE = dtGetQueryData.Rows[i]["SALE_PRICE"].ToString();
                            objGetProductDataList.STORE_NO = dtGetQueryData.Rows[i]["STORE_NO"].ToString();
                            objGetProductDataList.BARCODE = dtGetQueryData.Rows[i]["BARCODE"].ToString();
                            // An empty or null discount becomes 0; a non-integer value throws to
                            // the caller.
                            objGetProductDataList.ITEM_DISCOUNT = string.IsNullOrEmpty(dtGetQueryData.Rows[i]["ITEM_DISCOUNT"].ToString()) ? 0 : Convert.ToInt32(dtGetQueryData.Rows[i]["ITEM_DISCOUNT"].ToString());
                            objGetProductDataList.ITEM_DISCOUNT_EXPIRTY = dtGetQueryData.Rows[i]["ITEM_DISCOUNT_EXPIRTY"].ToString();
                            objGetProductDataList.ITEM_DISCOUNT_TYPE = dtGetQueryData.Rows[i]["ITEM_DISCOUNT_TYPE"].ToString();
                            objGetProductDataList.LASTUPDATE_DATE = dtGetQueryData.Rows[i]["LASTUPDATE_DATE"].ToString();
                            // ITEM_STATUS and BARCODE_TYPE follow the same empty-to-0 rule as
                            // ITEM_DISCOUNT. For example, "" gives 0, "3" gives 3, and "3.5"
                            // throws a FormatException.
                            objGetProductDataList.ITEM_STATUS = string.IsNullOrEmpty(dtGetQueryData.Rows[i]["ITEM_STATUS"].ToString()) ? 0 : Convert.ToInt32(dtGetQueryData.Rows[i]["ITEM_STATUS"].ToString());
                            objGetProductDataList.ITEM_NO = dtGetQueryData.Rows[i]["ITEM_NO"].ToString();
                            objGetProductDataList.BARCODE_TYPE = string.IsNullOrEmpty(dtGetQueryData.Rows[i]["BARCODE_TYPE"].ToString()) ? 0 : Convert.ToInt32(dtGetQueryData.Rows[i]["BARCODE_TYPE"].ToString());


                            objResult.Add(objGetProductDataList);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // The exception is rethrown, so a failure does not look like an empty result.
                    Error = Ex.Message;
                    throw;
                }
            }




            // When no row matches, the result is an empty list, never null.
            return objResult;
        }
    }
}
