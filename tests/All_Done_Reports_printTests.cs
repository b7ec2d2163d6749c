/*
 * Each test opens a fresh window and reaches its private controls by reflection. It types into the
 * combo boxes and clicks buttons as a user would, then checks the items listed and the text the
 * report viewers show. xUnit builds a new instance of the class for each test, so every test gets
 * its own form, which Dispose closes afterwards.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HR_Sysytem.Tests
{
	/// <summary>
	/// Drives the window as Main creates it, through its own buttons and lists, against the SQL
	/// Server stand-in loaded with src/schema.sql and tests/data.sql.
	/// </summary>
	public class All_Done_Reports_printTests : IDisposable
	{
		private All_Done_Reports_print form = new All_Done_Reports_print();

		public All_Done_Reports_printTests()
		{
			// The form is shown before any step because OpeningTheWindowListsTheSectors expects
			// the sector list filled with no click.
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		private T Get<T>(string name)
		{
			// For a wrong name, GetField gives null and the call throws NullReferenceException. A
			// wrong T gives InvalidCastException.
			return (T)typeof(All_Done_Reports_print).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private string[] Items(string comboBox)
		{
			return Get<ComboBox>(comboBox).Items.Cast<object>().Select(item => item.ToString()).ToArray();
		}

		private void Choose(string comboBox, string text, string button)
		{
			// Setting Text rather than SelectedIndex lets names that are not in the list be tried.
			// The button that acts on that list is then clicked.
			Get<ComboBox>(comboBox).Text = text;
			Get<Button>(button).PerformClick();
		}

		private string[] Shown(string viewer)
		{
			// Splitting on CR and LF with empty entries dropped turns "a\r\nb" into two lines and
			// an empty viewer into an empty array.
			return Get<Control>(viewer).Text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
		}

		[Fact]
		public void OpeningTheWindowListsTheSectors()
		{
			Assert.Equal(new string[] { "قطاع الموارد البشرية", "قطاع الشؤون المالية" }, Items("comboBox1"));
			Assert.Empty(Shown("reportViewer4"));
		}

		[Fact]
		public void ChoosingASectorListsItsGeneralDepartments()
		{
			Choose("comboBox1", "قطاع الموارد البشرية", "button7");
			Assert.Equal("قطاع الموارد البشرية", Get<Label>("label1").Text);
			Assert.Equal(new string[] { "الإدارة العامة للتدريب", "الإدارة العامة للتخطيط" }, Items("comboBox2"));
		}

		[Fact]
		public void AnotherSectorReplacesTheListAndAnUnknownOneEmptiesIt()
		{
			Choose("comboBox1", "قطاع الموارد البشرية", "button7");
			Choose("comboBox1", "قطاع الشؤون المالية", "button7");
			Assert.Equal(new string[] { "الإدارة العامة للحسابات" }, Items("comboBox2"));
			Choose("comboBox1", "قطاع مجهول", "button7");
			Assert.Empty(Items("comboBox2"));
		}

		[Fact]
		public void ChoosingAGeneralDepartmentListsItsDepartmentsWithSentFormsOnce()
		{
			Choose("comboBox1", "قطاع الموارد البشرية", "button7");
			Choose("comboBox2", "الإدارة العامة للتدريب", "button9");
			Assert.Equal("الإدارة العامة للتدريب", Get<Label>("label2").Text);
			Assert.Equal(new string[] { "إدارة البرامج", "إدارة المتابعة" }, Items("comboBox3"));
		}

		[Fact]
		public void AnotherGeneralDepartmentReplacesTheListAndAnUnknownOneEmptiesIt()
		{
			Choose("comboBox1", "قطاع الموارد البشرية", "button7");
			Choose("comboBox2", "الإدارة العامة للتدريب", "button9");
			Choose("comboBox2", "الإدارة العامة للتخطيط", "button9");
			Assert.Equal(new string[] { "إدارة الخطط" }, Items("comboBox3"));
			Choose("comboBox2", "إدارة عامة مجهولة", "button9");
			Assert.Empty(Items("comboBox3"));
		}

		[Fact]
		public void ChoosingADepartmentShowsItsName()
		{
			Choose("comboBox1", "قطاع الموارد البشرية", "button7");
			Choose("comboBox2", "الإدارة العامة للتدريب", "button9");
			// Index 1 is the second department listed. No button is clicked, so textBox1 must
			// follow the selection by itself.
			Get<ComboBox>("comboBox3").SelectedIndex = 1;
			Assert.Equal("إدارة المتابعة", Get<TextBox>("textBox1").Text);
		}

		[Theory]
		[InlineData("button1", "reportViewer1", new string[] { "إدارة البرامج\tأحمد علي\t95\tامتياز", "إدارة البرامج\tسعيد محمد\t85\tجيد جدا", "إدارة البرامج\tمنى حسن\t70\tجيد" })]
		[InlineData("button2", "reportViewer3", new string[] { "إدارة البرامج\tأحمد علي\tامتياز" })]
		[InlineData("button3", "reportViewer4", new string[] { "إدارة البرامج\tسعيد محمد\tجيد جدا" })]
		public void EachPrintShowsItsReportForTheDepartmentAlone(string button, string viewer, string[] rows)
		{
			Choose("comboBox1", "قطاع الموارد البشرية", "button7");
			Choose("comboBox2", "الإدارة العامة للتدريب", "button9");
			Choose("comboBox3", "إدارة البرامج", button);
			// This second click comes after the one inside Choose. Each expected line appears
			// once, so printing again must replace the report, not add its rows again.
			Get<Button>(button).PerformClick();
			// The first line is the report parameter as name: value, followed by one tab-joined
			// line of field values for each matching row.
			Assert.Equal(new string[] { "choosen_managment: إدارة البرامج" }.Concat(rows), Shown(viewer));
			// Only the viewer of the pressed button may be visible.
			Assert.Equal(new string[] { viewer }, new string[] { "reportViewer1", "reportViewer3", "reportViewer4" }.Where(name => Get<Control>(name).Visible));
		}

		[Fact]
		public void PrintingWithNoDepartmentShowsAReportWithNoRows()
		{
			// With no department chosen, the parameter line still appears with an empty value and
			// no rows follow.
			Get<Button>("button1").PerformClick();
			Assert.Equal(new string[] { "choosen_managment: " }, Shown("reportViewer1"));
		}
	}
}
