/*
 * Reads spreadsheet sheets through the ODBC Excel driver into ADO.NET DataTables and keeps them in
 * a Hashtable keyed by table name. Awake creates that map, so LoadData and the IExcelImporter
 * members need Awake to have run first. LoadData opens a file under Application.dataPath, loads
 * the sheet named Sheet1 and stores it through InsertTable, which also logs every row.
 * GetDataTable and GetSpecificRow then read tables back by name. readXLS is a separate private
 * path that only logs a table and stores nothing.
 */
using UnityEngine;
using System.Collections;
using System.Data.Odbc;
using System.Data;
using Assets;

public class EXCELREADER : Singleton<EXCELREADER>, IExcelImporter
{
	/// <summary>
	/// Maps a table name to its DataTable; only InsertTable adds entries.
	/// </summary>
	Hashtable dataMap;
	Hashtable lanugaePackHash;

	/// <summary>
	/// Returns false for a null table without storing it. Hashtable.Add throws when the name is
	/// already present, so loading the same name twice fails before anything is logged.
	/// </summary>
	bool IExcelImporter.InsertTable ( DataTable data, string tableName )
	{
		
		if(data == null)
			return false;

		dataMap.Add (tableName, data);
		PrintOutTableData (data, tableName);

		return true;
	}

	DataTable IExcelImporter.GetDataTable ( string tableName )
	{

		// A missing name gives null from the Hashtable indexer, and any stored value that is not a
		// DataTable also becomes null through the as cast.
		return dataMap [tableName] as DataTable;
	}
	
	/// <summary>
	/// Scans the rows in order, comparing each row's first-column value, converted with ToString,
	/// against id, and returns the first match. It returns null when the table is missing, empty or
	/// has no match.
	/// </summary>
	DataRow IExcelImporter.GetSpecificRow ( string tablename, string id )
	{
		DataTable tmpTable = dataMap [tablename] as DataTable;
		
		if (tmpTable != null && tmpTable.Rows.Count > 0) {
			for (int i = 0; i < tmpTable.Rows.Count; ++i) {
				if (tmpTable.Rows [i] [tmpTable.Columns [0].ColumnName].ToString () == id)
					return tmpTable.Rows [i];
			}
		}
		
		return null;
	}
	
	// Use this for initialization
	void Awake () {
		// These maps must exist before LoadData or any IExcelImporter call reaches them.
		dataMap = new Hashtable();
		lanugaePackHash = new Hashtable();
	}

	 void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// InsertTable is implemented explicitly, so the final call goes through a cast to
	/// IExcelImporter. If opening the file or reading it throws, the exception reaches the caller
	/// and nothing is stored.
	/// </summary>
	public void LoadData(string dataPath,string dataName)
	{
		// This is plain concatenation with no separator added, so dataPath must begin with one;
		// for example, "/Tables/cards.xls" is appended directly after the data folder path.
		string dataFullPath = Application.dataPath + dataPath;
		string connectionString = "Driver={Microsoft Excel Driver (*.xls)}; DriverId=790; Dbq="            // 要讀取的 Excel 檔名就放在第一行的 Dbq=XXXX 後面
            + dataFullPath + ";";
		Debug.Log (connectionString);
		string commandText = "SELECT * FROM [Sheet1$]";                  // 第一個 Sheet 的名稱，記得看你的 Sheet 的名稱是什麼^^!
		OdbcConnection odbcConnection = new OdbcConnection(connectionString);
		OdbcCommand odbcCommand = new OdbcCommand(commandText,odbcConnection);
		DataTable dataTable = new DataTable(dataName);
		
		odbcConnection.Open();
		OdbcDataReader odbcReader = odbcCommand.ExecuteReader();
		dataTable.Load(odbcReader);                                         // 讀取 Excel 結果並放入 DataTable 當中
		odbcReader.Close();
		odbcConnection.Close();
		(this as IExcelImporter).InsertTable (dataTable, dataName);
	
	}

	
	/// <summary>
	/// Writes one Debug.Log entry per row, with each column on its own line as its name, a space
	/// and its value.
	/// </summary>
	void PrintOutTableData (DataTable tbData,string tableName)
	{
		
		DataColumnCollection tbColumns = tbData.Columns;// 所有欄位的訊息
		
		DataRowCollection tbRows = tbData.Rows;// 所有列的訊息
		
		Debug.Log ("TABLE NAME: "+tableName);
		Debug.Log ("TABLE DATA: \n");
		
		for (int i=0; i<tbData.Rows.Count; i++) {
			string rowDatas = string.Empty;
			
			for (int j=0; j<tbData.Columns.Count; j++) {
				rowDatas += tbData.Columns [j].ColumnName + " " + tbData.Rows [i][tbData.Columns[j].ColumnName].ToString () + "\n";				
			}					
			Debug.Log (rowDatas);			
		}
		
	}	
		
	/// <summary>
	/// Loads Sheet1 into a table named CardDataTable and only logs it; the table is never added to
	/// dataMap.
	/// </summary>
	void readXLS (string filetoread)
	{
        //0、設定connection
        string connectionString = "Driver={Microsoft Excel Driver (*.xls)}; DriverId=790; Dbq="            // 要讀取的 Excel 檔名就放在第一行的 Dbq=XXXX 後面
            + filetoread + ";";
		Debug.Log (connectionString);
        //1、設定Command
        string commandText = "SELECT * FROM [Sheet1$]";                  // 第一個 Sheet 的名稱，記得看你的 Sheet 的名稱是什麼^^!
        //2、定義 & 初始化 物件們
        OdbcConnection odbcConnection = new OdbcConnection(connectionString);
        OdbcCommand odbcCommand = new OdbcCommand(commandText, odbcConnection);
        DataTable dataTable = new DataTable("CardDataTable");

        //3、開啟connection
        odbcConnection.Open();
        //4、建立Reader物件來接收資料
        OdbcDataReader odbcReader = odbcCommand.ExecuteReader();
        dataTable.Load(odbcReader);                                         // 讀取 Excel 結果並放入 DataTable 當中
        //5、關閉Reader
        odbcReader.Close();
        //6、關閉connection
        odbcConnection.Close();


        DataColumnCollection tbColumns = dataTable.Columns;// 所有欄位的訊息
		
		DataRowCollection tbRows = dataTable.Rows;// 所有列的訊息

        // 逐欄 & 逐列印出來看有沒有正確讀取
        if (dataTable.Rows.Count > 0)
        {
            // Each row's log reads columns 0 to 10 by index, so the sheet needs at least 11
            // columns or the column indexer throws.
            for (var i = 0; i < dataTable.Rows.Count; i++)
            {
                Debug.Log(dataTable.Columns[0].ColumnName + " : " + dataTable.Rows[i][dataTable.Columns[0].ColumnName].ToString()+"  |  "
                        + dataTable.Columns[1].ColumnName + " : " + dataTable.Rows[i][dataTable.Columns[1].ColumnName].ToString()+"  |  "
                        + dataTable.Columns[2].ColumnName + " : " + dataTable.Rows[i][dataTable.Columns[2].ColumnName].ToString()+"  |  "
                        + dataTable.Columns[3].ColumnName + " : " + dataTable.Rows[i][dataTable.Columns[3].ColumnName].ToString()+"  |  "
                        + dataTable.Columns[4].ColumnName + " : " + dataTable.Rows[i][dataTable.Columns[4].ColumnName].ToString()+"  |  "
                        + dataTable.Columns[5].ColumnName + " : " + dataTable.Rows[i][dataTable.Columns[5].ColumnName].ToString()+"  |  "
                        + dataTable.Columns[6].ColumnName + " : " + dataTable.Rows[i][dataTable.Columns[6].ColumnName].ToString()+"  |  "
                        + dataTable.Columns[7].ColumnName + " : " + dataTable.Rows[i][dataTable.Columns[7].ColumnName].ToString()+"  |  "
                        + dataTable.Columns[8].ColumnName + " : " + dataTable.Rows[i][dataTable.Columns[8].ColumnName].ToString()+"  |  "
                        + dataTable.Columns[9].ColumnName + " : " + dataTable.Rows[i][dataTable.Columns[9].ColumnName].ToString()+"  |  "
                        + dataTable.Columns[10].ColumnName + " : " + dataTable.Rows[i][dataTable.Columns[10].ColumnName].ToString()
                        );
            }
        }

    }
}
