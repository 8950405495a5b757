/*
 * Declares the contract for storing a DataTable under a table name and reading back the whole
 * table or one row by id.
 */
namespace Assets
{
    using System.Data;
    using UnityEngine;

    internal interface IExcelImporter
    {
        bool InsertTable(DataTable data, string tableName);

        DataTable GetDataTable(string tableName);

        DataRow GetSpecificRow(string tablename, string id);

    }
}
