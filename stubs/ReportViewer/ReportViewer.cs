// Stand-in for the ReportViewer control (Microsoft.Reporting.WinForms), which no registry serves here.
// It is no renderer: RefreshReport shows, as plain text, the report's parameters and, for each row that
// passes its data set's filters (Equal only), the values of the data set's fields. No layout, paging,
// export or printing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
	/// <summary>
	/// In this stub the output lives in the Text of a TextBox. The real ReportViewer is a
	/// UserControl that lays out and draws the report.
	/// </summary>
	public class ReportViewer : TextBox
	{
		public ReportViewer()
		{
			Multiline = true;
			ReadOnly = true;
		}

		public LocalReport LocalReport { get; } = new LocalReport();

		public void RefreshReport()
		{
			try
			{
				Text = LocalReport.Render();
			}
			catch (InvalidOperationException exception)
			{
				Text = exception.Message;
			}
		}
	}

	public class LocalReport
	{
		private Assembly assembly;

		private string reportEmbeddedResource;

		private Dictionary<string, string> parameters = new Dictionary<string, string>();

		public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

		public string ReportEmbeddedResource
		{
			get
			{
				return reportEmbeddedResource;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				reportEmbeddedResource = value;
				assembly = Assembly.GetCallingAssembly();
			}
		}

		public void SetParameters(IEnumerable<ReportParameter> values)
		{
			foreach (ReportParameter parameter in values)
			{
				parameters[parameter.Name] = parameter.Value;
			}
		}

		internal string Render()
		{
			Stream stream = assembly?.GetManifestResourceStream(reportEmbeddedResource);
			if (stream == null)
			{
				throw new InvalidOperationException("The report definition '" + reportEmbeddedResource + "' is not embedded in the program.");
			}
			XElement report = XDocument.Load(stream).Root;
			XNamespace ns = report.Name.Namespace;
			StringBuilder text = new StringBuilder();
			foreach (XElement parameter in report.Descendants(ns + "ReportParameter"))
			{
				string name = (string)parameter.Attribute("Name");
				if (!parameters.ContainsKey(name))
				{
					throw new InvalidOperationException("The '" + name + "' parameter is missing a value.");
				}
				text.AppendLine(name + ": " + parameters[name]);
			}
			foreach (XElement dataSet in report.Descendants(ns + "DataSet"))
			{
				string name = (string)dataSet.Attribute("Name");
				ReportDataSource source = DataSources.Find(s => s.Name == name);
				if (source == null)
				{
					throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
				}
				foreach (object row in (IEnumerable)source.Value)
				{
					PropertyDescriptorCollection columns = TypeDescriptor.GetProperties(row);
					Dictionary<string, string> fields = dataSet.Descendants(ns + "Field").ToDictionary(f => (string)f.Attribute("Name"), f => Convert.ToString(columns.Find((string)f.Element(ns + "DataField"), false).GetValue(row)));
					if (dataSet.Descendants(ns + "Filter").All(f => Evaluate(f.Element(ns + "FilterExpression").Value, fields) == Evaluate(f.Descendants(ns + "FilterValue").First().Value, fields)))
					{
						text.AppendLine(string.Join("\t", fields.Values));
					}
				}
			}
			return text.ToString();
		}

		private string Evaluate(string expression, Dictionary<string, string> fields)
		{
			Match match = Regex.Match(expression, @"^=(Fields|Parameters)!(\w+)\.Value$");
			if (!match.Success)
			{
				return expression;
			}
			return (match.Groups[1].Value == "Fields" ? fields : parameters)[match.Groups[2].Value];
		}
	}

	public class ReportDataSource
	{
		public string Name { get; set; }

		public object Value { get; set; }
	}

	public class ReportParameter
	{
		/// <summary>
		/// These are internal fields with one value each. The real ReportParameter exposes a public
		/// Name and a Values collection.
		/// </summary>
		internal string Name;

		internal string Value;

		public ReportParameter(string name, string value)
		{
			Name = name;
			Value = value;
		}
	}

	public class ReportParameterCollection : Collection<ReportParameter>
	{
	}
}
