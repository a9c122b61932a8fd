using System;
using System.Data;
using System.Data.SqlClient;

namespace BizTalk.CustomOutputFile.CSharp
{
	public sealed class Filename
{

		#region SQL statements and Connection values.
    
		// For security, these statements should generally be created as stored procedures, 
		//    so the permissions are only for the stored proc, not tied to the user running the app.
    
		// These should be changed to your server and file output database.
		private const string conString = "Data Source=(local);Initial Catalog=OutputFile; Integrated Security=SSPI";
		// This timeout is set to the default value, but could be adjusted to lower or higher values, in seconds.
		private static int timeout = 60;
    
		// This provides a way to adjust the timeout.
		public static int CommandTimeOut
		{
			get{return timeout;}
			set{timeout = value;}
		}
		#endregion

		#region Class Methods

		#region Constructor
		/// <summary>
		/// Private so the class is used only through its static members.
		/// </summary>
		private Filename()
		{
      
		}
		#endregion


		#region PadSequenceNumber for the PO, used in the filename
		// This pads the incoming PO number to make sure it's 10 digits
		public static string GetFileName(string id)
		{
			// Each call advances the stored sequence for this id, so calling twice for one file
			// uses up two numbers.
			string strRes = GetSequenceNumber(id);

			int intStrLength = StringLength(strRes);
			string strPrefix = PadSequenceNumber(intStrLength);

      
			//Write out the prefixes.  
			return strPrefix + strRes;
		}

		/// <summary>
		/// The prefix depends only on the length of the number; any length outside 0 to 9,
		/// including negative, gets no prefix.
		/// </summary>
		private static string PadSequenceNumber(int intStrLength)
		{
			string strPrefix = "";
			switch(intStrLength)
			{
				case 0:
					strPrefix = "0000000000";
					break;
				case 1:
					strPrefix = "000000000";
					break;
				case 2:
					strPrefix = "00000000";
					break;
				case 3:
					strPrefix = "0000000";
					break;
				case 4:
					strPrefix = "000000";
					break;
				case 5:
					strPrefix = "00000";
					break;
				case 6:
					strPrefix = "0000";
					break;
				case 7:
					strPrefix = "000";
					break;
				case 8:
					strPrefix = "00";
					break;
				case 9:
					strPrefix = "0";
					break;
			}
			return strPrefix;
		}
		private static int StringLength(string strToCheck)
		{
			return strToCheck.Length;

		}
		#endregion

		#region database PO Methods
		
		private static string GetSequenceNumber(string id)
		{
			string strRes = "";

			try
			{
				//Pass the PO into the SP as a parameter.
				SqlParameter[] prams = new SqlParameter[] 
				{
					new SqlParameter("@identifer", SqlDbType.VarChar, 50)
				};
				prams[0].Value = id;

				// A null or DBNull result from the procedure converts to an empty string
				// here.
				strRes = Convert.ToString(GetSingleValue("spGetAndUpdateFileSequenceNumber", 
					conString, prams));
			}
			catch (SqlException exc)
			{
				Console.WriteLine("GetFileNumber: {0}", exc.Message);
				// On a database error there is no number, so the caller gets the error and no file
				// name that could clash with another.
				throw;
			}
			//Return the number...
			return strRes;
		}
		
		private static object GetSingleValue(string SPName, string ConnectionString)
		{
			return GetSingleValue(SPName, ConnectionString, new SqlParameter[0]);
		}

		private static object GetSingleValue(string SPName, string ConnectionString, SqlParameter[] parameters)
		{
			SqlConnection conn = new SqlConnection(ConnectionString);
			SqlCommand command = new SqlCommand(SPName, conn);
			command.CommandType = CommandType.StoredProcedure;
			// Read on every call, so a change to CommandTimeOut applies to the next command; the
			// value is in seconds.
			command.CommandTimeout = timeout;  //timeout for this command
			command.Parameters.Clear();

			foreach (SqlParameter prm in parameters)
			{
				command.Parameters.Add(prm);
			}

			return ExecuteScalar(command, conn);
		}

		private static object ExecuteScalar(SqlCommand cmd, SqlConnection conn)
		{
			object retVal;

			try
			{
				// The connection is opened per call and is closed and disposed even when the query
				// throws, so no connection outlives one lookup.
				conn.Open();
				retVal = cmd.ExecuteScalar();

			}
			finally
			{
				conn.Close();
				conn.Dispose();
			}

			return retVal;
		}
		#endregion

		#endregion

	}
}
