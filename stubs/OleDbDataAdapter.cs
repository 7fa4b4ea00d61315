/*
 * Stand-in for System.Data.OleDb.OleDbDataAdapter: Mono's System.Data.OleDb throws "OleDb is not
 * implemented". Compiled with the program, this class takes precedence over Mono's (CS0436).
 * Fill copies the rows of a stand-in ADODB recordset into the named table of a DataSet.
 */
using System.Data;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        public int Fill(DataSet dataSet, object ADODBRecordSet, string srcTable)
        {
            DataTable source = ((ADODB.Recordset)ADODBRecordSet).Table;
            DataTable table = dataSet.Tables[srcTable];
            if (table == null)
            {
                table = source.Clone();
                table.TableName = srcTable;
                dataSet.Tables.Add(table);
            }
            foreach (DataRow row in source.Rows) table.ImportRow(row);
            return source.Rows.Count;
        }
    }
}
