/*
 * Contract for the barcode product lookup that CommonDAL implements.
 */
using HMS.DATAMODEL;
using HMS.DTO;
using System.Collections.Generic;


namespace HMS.DAL
{
    public interface ICommonDAL
    {
        List<GetProductDataList> OracleQuery(GetProductData objGetProductData);
    }
}
