/*
 * Translates CV3 identifiers into current ones for the TIPODESANGRE, ALCOHOLISMO and TABAQUISMO
 * lookup tables. Each method runs a parameterized query against the MiConsultorio database through
 * its own new CvSecurity connection. It reads the first matching row and disconnects in a finally
 * block. When no row matches, the method returns 0.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;


namespace RENTENOR.Data.Classes
{
	public class LookUpDataProvider
	{
		#region Public Methods

		/// <summary>
		/// Returns 0 when no LK_TIPODESANGRE row has the given CV3 id. If several rows match, only
		/// the first one returned is used.
		/// </summary>
		public static int Cv3GetTipoDeSangreId(int cv3TipoDeSangreId)
		{
			int value = 0;

			string commandText = string.Empty;
			commandText += "SELECT    TIPODESANGREID ";
			commandText += "FROM      LK_TIPODESANGRE ";
			commandText += "WHERE     CV3_TIPODESANGREID = @cv3TipoDeSangreId";

			RENTENOR.Data.CvSecurity cvSecurity = new RENTENOR.Data.CvSecurity();
			cvSecurity.Connect(RENTENOR.Data.CvSecurity.Database.MiConsultorio);

			FbCommand command = new FbCommand(commandText, cvSecurity.Connection)
			{
				CommandType = CommandType.Text
			};
			command.Parameters.AddWithValue("@cv3TipoDeSangreId", cv3TipoDeSangreId);

			System.Data.DataSet DataSet = new DataSet();

			FbDataAdapter adapter = new FbDataAdapter(command);

			try
			{
				adapter.Fill(DataSet);

				// Fill names its first result table "Table", which is why every lookup uses that
				// name.
				if (DataSet.Tables["Table"].Rows.Count > 0)
				{
					// A NULL column value makes Convert.ToInt32 throw InvalidCastException; the
					// finally block still disconnects.
					value = System.Convert.ToInt32(DataSet.Tables["Table"].Rows[0]["TIPODESANGREID"]);
				}
			}
			finally
			{
				// Runs even when Fill or the conversion throws, so the connection is released on
				// failure too.
				cvSecurity.Disconnect();
			}

			return value;
		}

		public static int Cv3GetAlcoholismoId(int cv3AlcoholismoId)
		{
			int value = 0;

			string commandText = string.Empty;
			commandText += "SELECT    ALCOHOLISMOID ";
			commandText += "FROM      LK_ALCOHOLISMO ";
			commandText += "WHERE     CV3_ALCOHOLISMOID = @cv3AlcoholismoId";

			RENTENOR.Data.CvSecurity cvSecurity = new RENTENOR.Data.CvSecurity();
			cvSecurity.Connect(RENTENOR.Data.CvSecurity.Database.MiConsultorio);

			FbCommand command = new FbCommand(commandText, cvSecurity.Connection)
			{
				CommandType = CommandType.Text
			};
			command.Parameters.AddWithValue("@cv3AlcoholismoId", cv3AlcoholismoId);

			System.Data.DataSet DataSet = new DataSet();

			FbDataAdapter adapter = new FbDataAdapter(command);

			try
			{
				adapter.Fill(DataSet);

				if (DataSet.Tables["Table"].Rows.Count > 0)
				{
					value = Convert.ToInt32(DataSet.Tables["Table"].Rows[0]["ALCOHOLISMOID"]);
					// A stored 0 becomes 6, so a 0 returned to the caller only means no row
					// matched. A CV3 id mapped to 0 comes back as 6.
					if (value == 0)
					{
						value = 6;
					}
				}
			}
			finally
			{
				cvSecurity.Disconnect();
			}

			return value;
		}


		public static int Cv3GetTabaquismoId(int cv3TabaquismoId)
		{
			int value = 0;

			string commandText = string.Empty;
			commandText += "SELECT    TABAQUISMOID ";
			commandText += "FROM      LK_TABAQUISMO ";
			commandText += "WHERE     CV3_TABAQUISMOID = @cv3TabaquismoId";

			RENTENOR.Data.CvSecurity cvSecurity = new RENTENOR.Data.CvSecurity();
			cvSecurity.Connect(RENTENOR.Data.CvSecurity.Database.MiConsultorio);

			FbCommand command = new FbCommand(commandText, cvSecurity.Connection)
			{
				CommandType = CommandType.Text
			};
			command.Parameters.AddWithValue("@cv3TabaquismoId", cv3TabaquismoId);

			System.Data.DataSet DataSet = new DataSet();

			FbDataAdapter adapter = new FbDataAdapter(command);

			try
			{
				adapter.Fill(DataSet);

				if (DataSet.Tables["Table"].Rows.Count > 0)
				{
					value = Convert.ToInt32(DataSet.Tables["Table"].Rows[0]["TABAQUISMOID"]);
					// Same rule as Cv3GetAlcoholismoId, with 5 as the replacement: a matched 0
					// returns 5, and no match returns 0.
					if (value == 0)
					{
						value = 5;
					}
				}
			}
			finally
			{
				cvSecurity.Disconnect();
			}

			return value;
		}

		#endregion
	}
}
