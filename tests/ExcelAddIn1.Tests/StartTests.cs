/*
 * Checks the ribbon's starting state and how the subscription check enables the saved connections,
 * with AddIn.Reset run before each test.
 */
using System;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace ExcelAddIn1.Tests
{
    public class StartTests
    {
        public StartTests() { AddIn.Reset(); }

        [Fact]
        public void Start_ShowsTheTabAndAConnectMenuDisabledWhileUnpaid()
        {
            // A saved connection without a subscription gives one tab of nine groups, a connection
            // menu led by Manage Connections, and a single disabled button labelled with the
            // connection's name.
            AddIn.SaveConnection("vision", "secret");
            Assert.False(Globals.ThisAddIn.HasValidSubscription());

            RibbonTab tab = AddIn.Ribbon.Tabs.Single();
            Assert.Equal(9, tab.Groups.Count);
            Assert.Equal("Manage Connections", ((RibbonButton)AddIn.Ribbon.mnuConnection.Items[0]).Label);
            RibbonButton connection = AddIn.ConnectionButtons.Single();
            Assert.Equal("vision", connection.Label);
            Assert.False(connection.Enabled);
        }

        [Fact]
        public void RefreshSubscriptionStatus_WithAnActiveSubscription_EnablesConnections()
        {
            AddIn.SaveConnection("vision", "secret");
            AddIn.Subscribe("paid@example.com");
            // Clearing LastValidated first lets the final assert show that the refresh stored a
            // new validation.
            Properties.Settings.Default.LastValidated = "";

            AddIn.Ribbon.btnRefreshStatus.PerformClick();

            Assert.True(AddIn.ConnectionButtons.Single().Enabled);
            Assert.NotEqual("", Properties.Settings.Default.LastValidated);
        }

        [Fact]
        public void Retrieve_WhileNotConnected_ShowsTheHandlersMessage()
        {
            // Unconnected, refresh shows only the handler's error title.
            var titles = Dialogs.Run(() => AddIn.Ribbon.btnRefresh.PerformClick());

            Assert.Equal(new[] { "An Error Has Occured" }, titles);
        }
    }
}
