/*
 * Tests that build the wizard's vehicle, region and refuel pages on the sample database and check
 * how their trees, lists, stored XML and layout behave as the user works through them. Each test
 * logs in through Connect, which overwrites shared static settings and builds the wizard XML
 * holding the period. Show then hosts the page in a real form and hands it that XML and the
 * loader. Tests run through SettingsTests.OnOwnThread, and the arrow-button test also runs inside
 * a separate AppDomain. Private controls are reached with ReportListsTests.Field, and private
 * methods are reached by reflection.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataAnalysatorTestN;
using Microsoft.CSharp;
using Smart_Tracker_Reports;
using Smart_Tracker_Reports.WizardPages;
using STmodConstants;
using Xunit;

namespace SmartTrackerReports.Tests
{
    using CommonMethods = Smart_Tracker_Reports.CommonMethods;

    /// <summary>
    /// The wizard's pages, built and given their loader and XML as frmMain and frmWizard do, on the sample database
    /// (bin/data/Fleet.xml: Truck 1 and Truck 2 in Trucks, Van 1 in Vans).
    /// </summary>
    public class WizardPagesTests
    {
        /// <summary>Logs in to the sample database for the period as the wizard does; the wizard's XML.</summary>
        private static ReportDataLoader Connect(out XmlRepManager xml, DateTime dtFrom, DateTime dtTo)
        {
            // These are static fields shared by every test, so each call to Connect overwrites
            // what the previous one set, including when a second loader is made inside one test.
            CommonMethods.strDbName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "Fleet.xml");
            CommonMethods.strUserName = "dispatcher";
            CommonMethods.strPassword = "fleet";
            // One chained assignment sets all three flags to "0".
            CommonMethods.bUseCache = CommonMethods.bEngineState = CommonMethods.bEnableFiltration = "0";
            ReportHelper.Mask = "%n";
            xml = new XmlRepManager();
            xml.InitMainTag("wizards");
            // Both times go under the times_page node: begin through GetCleanPageTag, then end
            // through GetPageNode on the same page name, so begin has to be written first.
            xml.AddValue(xml.GetCleanPageTag("times_page"), "begin", dtFrom.ToString());
            xml.AddValue(xml.GetPageNode("times_page"), "end", dtTo.ToString());
            // The first slot is null because ConnectToDB hands back the loader through it. Invoke
            // copies by-ref arguments back into the array, which is why args[0] is read after the
            // call.
            object[] args = { null, ReportDataLoader.ConvertToUnixTimestamp(dtFrom), ReportDataLoader.ConvertToUnixTimestamp(dtTo) };
            // ReportConsole is looked up by name in the program's assembly, and ConnectToDB is
            // called as a static method with a null target.
            typeof(frmMain).Assembly.GetType("Smart_Tracker_Reports.ReportConsole").GetMethod("ConnectToDB").Invoke(null, args);
            return (ReportDataLoader)args[0];
        }

        /// <summary>Shows the page in a window of the wizard's size, given its XML and loader.</summary>
        private static Form Show(UserControl page, XmlRepManager xml, ReportDataLoader loader, object type)
        {
            // The page is added to the form before it gets its XML and its InitForm call. The XML
            // comes first so that InitForm can read it.
            Form frm = new Form { Width = 660, Height = 520 };
            frm.Controls.Add(page);
            ((STReportIntrfc.IWizardPage)page).SetXmlContainer(xml);
            ((STReportIntrfc.IWizardPage)page).InitForm(loader, null, type);
            frm.Show();
            // Pumping messages after Show lets handles and layout be created, so sizes and trees
            // can be read straight away.
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// Runs the action in a domain whose entry assembly holds the program's resources, as the program's does:
        /// ReportHelper.GetImageResource reads the buttons' images from the entry assembly (the test host holds none).
        /// </summary>
        private static void InProgramDomain(CrossAppDomainDelegate action)
        {
            // A fresh GUID directory per call keeps parallel or repeated runs from sharing files.
            string strDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            string strResources = Path.Combine(strDir, "Smart_Tracker_Reports.Properties.Resources.resources");
            // The resources are copied to a file with their manifest name, so that embedding the
            // file gives the compiled stub a resource of the same name.
            using (Stream source = typeof(frmMain).Assembly.GetManifestResourceStream("Smart_Tracker_Reports.Properties.Resources.resources"))
            using (Stream target = File.Create(strResources))
                source.CopyTo(target);
            CompilerParameters options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(strDir, "Entry.exe") };
            options.EmbeddedResources.Add(strResources);
            // The stub's Main does nothing, and the assertion stops the test if compilation
            // reports any error.
            Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(options, "static class Entry { static void Main() { } }").Errors);
            // The new domain reuses the current setup, so its base directory still finds the test
            // assemblies and data/Fleet.xml.
            AppDomain domain = AppDomain.CreateDomain("program", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // Running the stub makes it the domain's entry assembly. Main returns at once, and
                // only then does the action run inside that domain.
                domain.ExecuteAssembly(options.OutputAssembly);
                domain.DoCallBack(action);
            }
            finally
            {
                // The domain is unloaded before the directory is deleted, because files loaded in
                // the domain can block the delete. Both steps run even when the action throws.
                AppDomain.Unload(domain);
                Directory.Delete(strDir, true);
            }
        }

        [Fact]
        public void VehiclesPageArrowButtonsKeepTheirDesignerSizeAndMoveTheSelectedVehicle()
        {
            InProgramDomain(MoveWithTheArrows);
        }

        private static void MoveWithTheArrows()
        {
            try
            {
                // The page is driven on its own thread, inside the program domain set up by
                // InProgramDomain.
                SettingsTests.OnOwnThread(MoveWithTheArrowsInProgramDomain);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());  // xunit's exceptions don't cross domains
            }
        }

        private static void MoveWithTheArrowsInProgramDomain()
        {
            XmlRepManager xml;
            ReportDataLoader loader = Connect(out xml, new DateTime(2024, 2, 1), new DateTime(2024, 3, 1));
            // false builds the page for the general wizard, and true, as in the fuel test, builds
            // it for the fuel wizard.
            uctlDevicePage page = new uctlDevicePage(false);
            using (Form frm = Show(page, xml, loader, null))
            {
                Button cmdSelect = ReportListsTests.Field<Button>(page, "cmdSelectDevice"), cmdDeselect = ReportListsTests.Field<Button>(page, "cmdDeselectDevice");
                ListView lvDevices = ReportListsTests.Field<ListView>(page, "lvDevices");
                // Both arrow buttons must be at least 27 pixels in each direction once the form
                // has been laid out.
                Assert.True(cmdSelect.Width >= 27 && cmdSelect.Height >= 27 && cmdDeselect.Width >= 27 && cmdDeselect.Height >= 27);
                TreeView trvDevices = ReportListsTests.Field<TreeView>(page, "trvDevices");
                // Root, then the Trucks group, then its second vehicle, which is Truck 2 in the
                // sample.
                trvDevices.SelectedNode = trvDevices.Nodes[0].Nodes[0].Nodes[1];
                cmdSelect.PerformClick();
                Assert.Equal("Truck 2", lvDevices.Items.Cast<ListViewItem>().Single().Text);
                // Deselect works on the selected list item, so the one row is selected first.
                lvDevices.Items[0].Selected = true;
                cmdDeselect.PerformClick();
                Assert.Empty(lvDevices.Items);
            }
        }

        [Fact]
        public void FindStartsANewTextAtItsFirstMatchAndSearchesTheRebuiltTree()
        {
            SettingsTests.OnOwnThread(Find);
        }

        /// <summary>Types the text in the page's Find box and clicks Find; the node the page's tree then selects.</summary>
        private static TreeNode Find(UserControl page, string strTree, string strText)
        {
            ReportListsTests.Field<TextBox>(page, "textFind").Text = strText;
            ReportListsTests.Field<Button>(page, "buttonFind").PerformClick();
            return ReportListsTests.Field<TreeView>(page, strTree).SelectedNode;
        }

        private static void Find()
        {
            XmlRepManager xml;
            ReportDataLoader loader = Connect(out xml, new DateTime(2024, 3, 4), new DateTime(2024, 3, 5, 23, 59, 59));
            uctlDevicePage devices = new uctlDevicePage(false);
            uctlRegionsPage regions = new uctlRegionsPage();
            using (Form frmDevices = Show(devices, xml, loader, null))
            using (Form frmRegions = Show(regions, xml, loader, null))
            {
                // "van" lands on Van 1. "truck" then lands on Truck 1, and the same text again
                // moves on to the next match, Truck 2.
                Assert.Equal("Van 1", Find(devices, "trvDevices", "van").Text);
                Assert.Equal("Truck 1", Find(devices, "trvDevices", "truck").Text);
                Assert.Equal("Truck 2", Find(devices, "trvDevices", "truck").Text);
                // Entering the page again (Previous, Next) builds the tree anew.
                devices.ReloadListVehicles(loader, false);
                // After the rebuild, the same text starts again at Truck 1, and the node found
                // must belong to the rebuilt tree, not to one discarded by ReloadListVehicles.
                TreeNode found = Find(devices, "trvDevices", "truck");
                Assert.Same(ReportListsTests.Field<TreeView>(devices, "trvDevices"), found.TreeView);
                Assert.Equal("Truck 1", found.Text);

                TreeView trvRegion = ReportListsTests.Field<TreeView>(regions, "trvRegion");
                // The regions page is searched the same way on its trvRegion tree.
                Assert.Equal("North yard", Find(regions, "trvRegion", "yard").Text);
                Assert.Same(trvRegion.Nodes[0].Nodes[0].Nodes[0], Find(regions, "trvRegion", "a"));  // "a": every region
            }
        }

        [Fact]
        public void VehiclesPageEnteredAgainForTheSamePeriodListsAndStoresEachChosenVehicleOnce()
        {
            SettingsTests.OnOwnThread(EnterAgain);
        }

        private static void EnterAgain()
        {
            XmlRepManager xml;
            DateTime dtFrom = new DateTime(2024, 3, 4), dtTo = new DateTime(2024, 3, 5, 23, 59, 59);
            ReportDataLoader loader = Connect(out xml, dtFrom, dtTo);
            uctlDevicePage page = new uctlDevicePage(false);
            using (Form frm = Show(page, xml, loader, null))
            {
                TreeView trvDevices = ReportListsTests.Field<TreeView>(page, "trvDevices");
                // Truck 2 is chosen once before the page is entered again.
                trvDevices.SelectedNode = trvDevices.Nodes[0].Nodes[0].Nodes[1];
                ReportListsTests.Field<Button>(page, "cmdSelectDevice").PerformClick();
                Assert.Equal(STReportIntrfc.ENextValidationType.VALIDATION_OK, page.CheckValidation());
                // Next onto the page again with the same period: a new loader, and the list is rebuilt from "dev_page".
                XmlRepManager xmlUnused;
                // A second login gives a new loader for the same period. Its XML is dropped, so
                // the page keeps working on the first XML.
                page.ReloadListVehicles(Connect(out xmlUnused, dtFrom, dtTo), false);
                Assert.Equal("Truck 2", ReportListsTests.Field<ListView>(page, "lvDevices").Items.Cast<ListViewItem>().Single().Text);
                Assert.Equal(STReportIntrfc.ENextValidationType.VALIDATION_OK, page.CheckValidation());
                // The stored choice under dev_page is a single entry, Truck 2's ID, not one entry
                // per entry onto the page.
                Assert.Equal(new[] { "102" }, xml.GetArraySubNodes("dev_page"));
            }
        }

        [Fact]
        public void FuelWizardVehiclesPageMakesRoomForTheCalibrationNoteOnce()
        {
            SettingsTests.OnOwnThread(EnterFuelPageAgain);
        }

        private static void EnterFuelPageAgain()
        {
            XmlRepManager xml;
            ReportDataLoader loader = Connect(out xml, new DateTime(2024, 3, 4), new DateTime(2024, 3, 5, 23, 59, 59));
            // Both pages share one XML and one loader, so they differ only in the fuel flag.
            uctlDevicePage general = new uctlDevicePage(false), fuel = new uctlDevicePage(true);
            using (Form frmGeneral = Show(general, xml, loader, null))
            using (Form frmFuel = Show(fuel, xml, loader, null))
            {
                // Three re-entries onto the fuel page. The heights below show that the room for
                // the note is taken once, 25 pixels, not once per entry.
                for (int nEntry = 0; nEntry < 3; nEntry++)
                    fuel.ReloadListVehicles(loader, false);
                foreach (string strList in new[] { "trvDevices", "lvDevices" })
                    Assert.Equal(ReportListsTests.Field<Control>(general, strList).Height - 25, ReportListsTests.Field<Control>(fuel, strList).Height);
            }
        }

        [Fact]
        public void RefuelsPageGivesASystemRefuelRowNoNoteWhenTheRowsMoveAfterAConnection()
        {
            SettingsTests.OnOwnThread(ConnectAndRefresh);
        }

        private static void ConnectAndRefresh()
        {
            XmlRepManager xml;
            ReportDataLoader loader = Connect(out xml, new DateTime(2024, 3, 4), new DateTime(2024, 3, 5, 23, 59, 59));
            // The chosen vehicles (Truck 1, Truck 2 and Van 1) are written to dev_page before the
            // page is shown, because EnterForm builds its rows from them.
            System.Xml.XmlNode dev = xml.GetCleanPageTag("dev_page");
            foreach (string strDev in new[] { "101", "102", "201" })
                xml.AddValue(dev, "device", strDev);
            uctlRefuelsPage page = new uctlRefuelsPage();
            // The fuel report type reaches the page through InitForm's last argument.
            using (Form frm = Show(page, xml, loader, UDT.ReportType.EFuelRpt))
            {
                // Giving the loader and then calling EnterForm reproduces the wizard moving onto
                // the page.
                page.SetLoader(loader);
                page.EnterForm();
                ListView lvRefuels = ReportListsTests.Field<ListView>(page, "listViewRefuels");
                // The helper picks the one row of Truck 2 (ID 102) with the given type on the 5th
                // in UTC. Single throws if there is no such row or more than one.
                Func<RefuelAnalyser.ERefuelTypeAnalyser, RefuelAnalyser> truck2 = type => lvRefuels.Items.Cast<ListViewItem>()
                    .Select(item => (RefuelAnalyser)item.Tag).Single(r => r.DeviceID == 102 && r.RefuelType == type && r.TimeRealUtc.Day == 5);
                // What mnuGridConnect does once its dialog is answered: Truck 2's refuel of 05.03 09:47 joins the user's of 10:40.
                Assert.True(loader.ConnectRefuel(truck2(RefuelAnalyser.ERefuelTypeAnalyser.TypeUser), truck2(RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem)));
                // The private grid refresh runs as it does after a connection, limited to device
                // 102.
                page.GetType().GetMethod("FillReloadGridView", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { true, "102" });
                ListViewItem[] system = lvRefuels.Items.Cast<ListViewItem>()
                    .Where(item => ((RefuelAnalyser)item.Tag).RefuelType == RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem).ToArray();
                // System rows of the other vehicles must still be listed, so the check is not
                // passing on an empty set.
                Assert.Contains(system, item => ((RefuelAnalyser)item.Tag).DeviceID == 201);
                // Column 4 must be empty on every remaining system row.
                Assert.All(system, item => Assert.Equal("", item.SubItems[4].Text));
            }
        }

        [Fact]
        public void CompareFuelRefuelsPageBuildsBothMonthsForEveryVehicleAgainAndCountsOnlyLoadedVehicles()
        {
            SettingsTests.OnOwnThread(RebuildBothMonths);
        }

        private static void RebuildBothMonths()
        {
            // March 2024, the sample's month, against April, which holds nothing; Truck 1 and Van 1.
            XmlRepManager xml;
            // The period runs from 1 March up to 1 April, which the compare report covers together
            // with the following month.
            ReportDataLoader loader = Connect(out xml, new DateTime(2024, 3, 1), new DateTime(2024, 4, 1));
            System.Xml.XmlNode dev = xml.GetCleanPageTag("dev_page");
            foreach (string strDev in new[] { "101", "201" })
                xml.AddValue(dev, "device", strDev);
            uctlRefuelsPage page = new uctlRefuelsPage();
            using (Form frm = Show(page, xml, loader, UDT.ReportType.ECompareFuelExpencse))
            {
                page.SetLoader(loader);
                page.EnterForm();
                ListView lvRefuels = ReportListsTests.Field<ListView>(page, "listViewRefuels");
                // Each row is reduced to its device ID and real UTC time, so whole lists can be
                // compared in order.
                Func<string[]> rows = () => lvRefuels.Items.Cast<ListViewItem>()
                    .Select(item => ((RefuelAnalyser)item.Tag).DeviceID + " " + ((RefuelAnalyser)item.Tag).TimeRealUtc).ToArray();
                string[] march = rows();
                Assert.Contains(march, row => row.StartsWith("101 "));
                Assert.Contains(march, row => row.StartsWith("201 "));
                // FillReloadGridView takes a flag and a device ID, or null for every device.
                MethodInfo fill = page.GetType().GetMethod("FillReloadGridView", BindingFlags.NonPublic | BindingFlags.Instance);
                // A refresh (the refresh button, a check box), then a change of Truck 1 alone (a connection).
                fill.Invoke(page, new object[] { true, null });
                // Both refreshes must rebuild exactly the same rows, in the same order, as the
                // first entry onto the page.
                Assert.Equal(march, rows());
                fill.Invoke(page, new object[] { true, "101" });
                Assert.Equal(march, rows());

                // A chosen vehicle that no analysis loaded has nothing to count in the summary.
                xml.AddValue(dev, "device", "999");
                STReportIntrfc.ENextValidationType result = STReportIntrfc.ENextValidationType.VALIDATION_STAY;
                // SettingsTests.Answer must return 1 here. The lambda stores the validation
                // result, which starts as VALIDATION_STAY, so the next check fails if
                // CheckValidation never ran.
                Assert.Equal(1, SettingsTests.Answer(() => result = page.CheckValidation()));
                Assert.Equal(STReportIntrfc.ENextValidationType.VALIDATION_OK, result);
            }
        }
    }
}
