/*
 * Holds the rows of the view VW_ALL_DONE_REPORTS in a data set with one table of that name, and
 * reads them from SQL Server with the adapter below. Fill must run before the table has any
 * columns.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace HR_Sysytem
{
	/// <summary>
	/// The data set behind the three reports: the rows of the view VW_ALL_DONE_REPORTS.
	/// </summary>
	public class db_a7f3af_hrdataDataSet9 : DataSet
	{
		public db_a7f3af_hrdataDataSet9()
		{
			Tables.Add("VW_ALL_DONE_REPORTS");
		}

		public DataTable VW_ALL_DONE_REPORTS
		{
			get
			{
				return Tables["VW_ALL_DONE_REPORTS"];
			}
		}
	}
}

namespace HR_Sysytem.db_a7f3af_hrdataDataSet9TableAdapters
{
	public class VW_ALL_DONE_REPORTSTableAdapter
	{
		public bool ClearBeforeFill { get; set; }

		public int Fill(DataTable dataTable)
		{
			// With ClearBeforeFill false, old rows stay, so a second Fill of the same table adds
			// the rows again.
			if (ClearBeforeFill)
			{
				dataTable.Clear();
			}
			// ConnectionStrings gives null for a name missing from the configuration, so that case
			// throws NullReferenceException here.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select mang_name_ar, EMP_NAME, TOTAL_DEGREE, GRADE from VW_ALL_DONE_REPORTS", ConfigurationManager.ConnectionStrings["db_a7f3af_hrdataConnectionString"].ConnectionString);
			// Fill opens and closes the connection itself. On the first fill it adds the four
			// selected columns. It returns the number of rows added.
			return sqlDataAdapter.Fill(dataTable);
		}
	}
}
