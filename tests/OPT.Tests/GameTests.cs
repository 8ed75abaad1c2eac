/*
 * These NUnit tests open one MainForm for the whole fixture and press Start before each test.
 * Every test therefore begins a fresh run with a cleared ledger, parts and machines, while the
 * singletons live on between tests. Seconds are stepped by calling TimeControl's internal
 * Timer_Tick directly, which the InternalsVisibleTo attribute allows, and stations are clicked by
 * invoking the protected OnClick of the Vista panel inside each station. Tests that change
 * Tools.TotalTime or Tools.BeginCash rely on the teardown to put them back.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using OPT.Properties;

namespace OPT.Tests
{
    /// <summary>
    /// Plays the game through the main window as Program.Main opens it; seconds are driven through
    /// TimeControl's Tick handler instead of waited for.
    /// </summary>
    [TestFixture]
    public class GameTests
    {
        /// <summary>
        /// These are captured when the class loads, before any test changes the settings, so
        /// RestoreSettings can bring back the defaults.
        /// </summary>
        static readonly int TotalTime = Tools.TotalTime;
        static readonly decimal BeginCash = Tools.BeginCash;
        MainForm form;

        [TestFixtureSetUp]
        public void OpenWindow()
        {
            form = new MainForm();
            // The form is shown because Button.PerformClick raises Click only when the button can
            // be selected, which needs it to be visible.
            form.Show();
        }

        [TestFixtureTearDown]
        public void CloseWindow()
        {
            form.Close();
        }

        [SetUp]
        public void NewRun()
        {
            // This runs btnStart_Click, which refreshes the ledger, parts and machines, clears the
            // pause, sets IsRunning and restarts the clock at TotalTime.
            form.btnStart.PerformClick();
        }

        [TearDown]
        public void RestoreSettings()
        {
            // The next test's SetUp presses Start with these restored values, so a changed setting
            // never carries over into another test's run.
            Tools.TotalTime = TotalTime;
            Tools.BeginCash = BeginCash;
        }

        /// <summary>
        /// Each call is one second of play: it pays the wage and raises OneSecond. While the game
        /// is paused, a call does nothing.
        /// </summary>
        static void Tick(int seconds)
        {
            for (int i = 0; i < seconds; i++)
                TimeControl.Instance.Timer_Tick(null, null);
        }

        static void TickUntil(Func<bool> done)
        {
            // At most 60 seconds are stepped, stopping as soon as done holds. For example, a first
            // P1 needs the 5-second setup plus the 3-second P1Time, which is 8 seconds. If the
            // condition is still false after 60 seconds, the assert fails.
            for (int i = 0; i < 60 && !done(); i++)
                Tick(1);
            Assert.IsTrue(done());
        }

        static Control Vista(UserControl station)
        {
            // This takes the station's first child control. For PinkP2Panel that is pnlMain, the
            // only control its designer adds.
            return station.Controls[0];
        }

        static void Click(UserControl station)
        {
            // OnClick is protected, so it is reached by reflection. It raises the panel's Click
            // event, which the station handles as it would a user's click.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Vista(station), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The station's state image; the four states are told apart by colour.
        /// </summary>
        static void AssertState(Bitmap expected, UserControl station)
        {
            // The cast expects the image to be a Bitmap. Only the pixel at (0, 0) is compared.
            Bitmap shown = (Bitmap)((Sayes.Controls.Vista.Panel)Vista(station)).Image;
            Assert.AreEqual(expected.GetPixel(0, 0), shown.GetPixel(0, 0));
        }

        [Test]
        public void Window_HoldsStationsAlongTheRouteAndHidesResult()
        {
            UserControl[] stations = { form.stationA, form.stationB, form.stationC, form.stationD, form.stationE };
            for (int i = 0; i < stations.Length; i++)
                Assert.AreEqual("ABCDE".Substring(i, 1), ((Sayes.Controls.Vista.Panel)Vista(stations[i])).Caption);
            // Station A lies left of E in the top row, and B, C and D run left to right before E.
            Assert.Less(form.stationA.Right, form.stationE.Left);
            Assert.Less(form.stationB.Right, form.stationC.Left);
            Assert.Less(form.stationC.Right, form.stationD.Left);
            Assert.Less(form.stationD.Right, form.stationE.Left);
            Assert.AreEqual("Start", form.btnStart.Text);
            Assert.AreEqual("Pause", form.btnPause.Text);
            // SetUp's Start has already called ShowFigures, so the label shows the full time.
            StringAssert.Contains("Time left: " + Tools.TotalTime, form.lblFigures.Text);
            Assert.IsFalse(form.result.Visible);
        }

        [Test]
        public void Start_ClearsLedgerPartsAndMachinesAndRestartsTheClock()
        {
            Click(form.stationA);
            TickUntil(() => PinkMachine.Instance.ProducedP1 == 1);
            // Pressing Start again after one P1 has been made must wipe that P1 and every counter.
            form.btnStart.PerformClick();
            Assert.AreEqual(Tools.BeginCash, Account.Money);
            Assert.AreEqual(0, Account.PaidSalary);
            Assert.AreEqual(0, PinkMachine.Instance.ProducedP1);
            Assert.AreEqual(0, ProductOne.GetP1s().Count);
            Assert.AreEqual(Tools.TotalTime, TimeControl.Instance.TimeRemain());
            // That is 8 seconds after the restart. Station A was not clicked again, so the pink
            // machine stays idle, and the material count stays at 10000, as in a fresh run.
            Tick(Tools.PinkP1SetupTime + Tools.P1Time);
            Assert.AreEqual(Tools.TotalTime - Tools.PinkP1SetupTime - Tools.P1Time, TimeControl.Instance.TimeRemain());
            Assert.AreEqual(10000, Account.BookMaterial1);
        }

        [Test]
        public void StationA_SetsPinkUpThenMakesP1s()
        {
            Click(form.stationA);
            AssertState(Resources.setup, form.stationA);
            // The setup takes 5 ticks, after which the image shows Ready. The next tick begins the
            // first P1, so the image shows Runing and the P1 icon, the panel's first child,
            // becomes visible.
            Tick(Tools.PinkP1SetupTime);
            AssertState(Resources.Ready, form.stationA);
            Tick(1);
            AssertState(Resources.Runing, form.stationA);
            Assert.IsTrue(Vista(form.stationA).Controls[0].Visible);
            // Two more ticks finish the P1 at second 8, so Money is 500 - 8 * 3 - 10 = 466.
            Tick(Tools.P1Time - 1);
            Assert.AreEqual(1, PinkMachine.Instance.ProducedP1);
            Assert.AreEqual(1, ProductOne.GetP1s().Count);
            Assert.AreEqual(9999, Account.BookMaterial1);
            int seconds = Tools.PinkP1SetupTime + Tools.P1Time;
            Assert.AreEqual(Tools.BeginCash - seconds * Tools.Salary - Tools.Material1, Account.Money);
            Assert.IsFalse(Vista(form.stationA).Controls[0].Visible);
            // The second P1 needs only P1Time more, with no new setup in between.
            Tick(Tools.P1Time);
            Assert.AreEqual(2, PinkMachine.Instance.ProducedP1);
        }

        [Test]
        public void StationB_MakesP2Step1()
        {
            Click(form.stationB);
            // This is 4 seconds of setup plus 2 seconds of step 1, so Money is 500 - 6 * 3 - 10 =
            // 472. GetStep1Count is the figure shown as waiting for step 2.
            int seconds = Tools.Green1SetupTime + Tools.P2Step1Time;
            Tick(seconds);
            Assert.AreEqual(1, GreenMachine.Instance.ProducedP2);
            Assert.AreEqual(1, PartTwo.GetStep1Count());
            Assert.AreEqual(9999, Account.BookMaterial2);
            Assert.AreEqual(Tools.BeginCash - seconds * Tools.Salary - Tools.Material2, Account.Money);
        }

        [Test]
        public void StationC_RetoolsPinkForP2Step2()
        {
            Click(form.stationA);
            // Clicking C while A is set up retools the pink machine: A drops to NotReady and C
            // shows setup.
            Click(form.stationC);
            AssertState(Resources.NotReady, form.stationA);
            AssertState(Resources.setup, form.stationC);
            // Station B supplies the step-1 P2 that C needs before it can make anything.
            Click(form.stationB);
            TickUntil(() => PinkMachine.Instance.ProducedP2 == 1);
            Assert.AreEqual(1, PartTwo.GetStep2Count());
            Assert.AreEqual(0, PinkMachine.Instance.ProducedP1);
        }

        [Test]
        public void StationD_RetoolsGreenForP2Step3()
        {
            Click(form.stationB);
            Click(form.stationC);
            TickUntil(() => PinkMachine.Instance.ProducedP2 == 1);
            // Station D retools the green machine away from step 1, so B shows NotReady. The
            // step-2 part C made is then finished as a P2 ready for assembly.
            Click(form.stationD);
            AssertState(Resources.NotReady, form.stationB);
            AssertState(Resources.setup, form.stationD);
            TickUntil(() => GreenMachine.Instance.ProducedP2 == 1);
            Assert.AreEqual(1, PartTwo.GetP2s().Count);
        }

        [Test]
        public void StationE_AssemblesP1AndP2IntoSoldProductP()
        {
            // A, B and E start together. C then retools pink after the first P1, and D retools
            // green after the first step-2 part, so E gets one P1 and one P2 and sells one P.
            Click(form.stationA);
            Click(form.stationB);
            Click(form.stationE);
            TickUntil(() => PinkMachine.Instance.ProducedP1 == 1);
            Click(form.stationC);
            TickUntil(() => PinkMachine.Instance.ProducedP2 == 1);
            Click(form.stationD);
            TickUntil(() => Account.SaledP == 1);
            Assert.AreEqual(1, ProductUnit.ProductsNumber);
            Assert.AreEqual(0, ProductUnit.GetValidP());
            Assert.AreEqual(0, ProductOne.GetP1s().Count);
            Assert.AreEqual(0, PartTwo.GetP2s().Count);
        }

        [Test]
        public void Pause_StopsTheClockAndIgnoresStations()
        {
            // Pausing before any click stops the clock: the three ticks pass no time and pay no
            // wage.
            form.btnPause.PerformClick();
            Assert.AreEqual("Resume", form.btnPause.Text);
            Tick(3);
            Assert.AreEqual(Tools.TotalTime, TimeControl.Instance.TimeRemain());
            Assert.AreEqual(Tools.BeginCash, Account.Money);
            // A click during the pause is ignored, so after resuming, 8 ticks make no P1 but do
            // count 8 seconds.
            Click(form.stationA);
            form.btnPause.PerformClick();
            Assert.AreEqual("Pause", form.btnPause.Text);
            Tick(Tools.PinkP1SetupTime + Tools.P1Time);
            Assert.AreEqual(0, PinkMachine.Instance.ProducedP1);
            Assert.AreEqual(Tools.TotalTime - Tools.PinkP1SetupTime - Tools.P1Time, TimeControl.Instance.TimeRemain());
        }

        [Test]
        public void Wages_ArePaidEachSecondEvenBelowZero()
        {
            // BeginCash is 1 and the wage is 3 per second, so after 2 ticks 6 has been paid and
            // Money is 1 - 6 = -5.
            Tools.BeginCash = 1;
            form.btnStart.PerformClick();
            Tick(2);
            Assert.AreEqual(2 * Tools.Salary, Account.PaidSalary);
            Assert.AreEqual(1 - 2 * Tools.Salary, Account.Money);
        }

        [Test]
        public void Figures_AreShownEachSecond()
        {
            Click(form.stationB);
            Tick(Tools.Green1SetupTime + Tools.P2Step1Time);
            string figures = form.lblFigures.Text;
            StringAssert.Contains("Time left: " + TimeControl.Instance.TimeRemain() + " s", figures);
            StringAssert.Contains(string.Format("Money: {0:F2}", Account.Money), figures);
            StringAssert.Contains("Material 2: 9999", figures);
            StringAssert.Contains("Waiting for step 2: 1", figures);
        }

        [Test]
        public void TimeOver_SellsLeftoversAndShowsTheResult()
        {
            Click(form.stationA);
            // After TotalTime ticks, Timer_Tick stops the clock and clears IsRunning. With no P
            // assembled, every P1 made is left unsold.
            Tick(Tools.TotalTime);
            Assert.IsFalse(Tools.IsRunning);
            Assert.Greater(PinkMachine.Instance.ProducedP1, 1);
            // Account.SaleP1s sells at most ProductUnit.ProductsNumber P1s, here none.
            Assert.AreEqual(0, Account.SaledP1);
            Assert.AreEqual(PinkMachine.Instance.ProducedP1, ProductOne.GetP1s().Count);
            Assert.IsTrue(form.result.Visible);
            Assert.AreEqual("Bankrupt", form.result.Controls.Find("lblResult", true)[0].Text);
            Assert.AreEqual("$" + Account.Money.ToString("F2"), form.result.Controls.Find("lblMoney", true)[0].Text);
            Control header = form.result.Controls[0];
            // In the stub panel the expand button is max(Padding.Top - 6, 4) wide. For a header 20
            // tall, that makes it 14 wide, spanning x from Width - 18 to Width - 4 and y from 3 to
            // 17, so the point (Width - 8, 10) falls inside it. The test expects this click to
            // hide the result.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(header,
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.Width - 8, header.Padding.Top / 2, 0) });
            Assert.IsFalse(form.result.Visible);

            // A 30-second run ends with P2s ready but no P1, so no P2 is sold, and the result
            // reads Survivor.
            Tools.TotalTime = 30;
            form.btnStart.PerformClick();
            Click(form.stationB);
            Click(form.stationC);
            TickUntil(() => PinkMachine.Instance.ProducedP2 == 1);
            Click(form.stationD);
            Tick(TimeControl.Instance.TimeRemain());
            Assert.AreEqual(0, Account.SaledP2);
            Assert.Greater(PartTwo.GetP2s().Count, 0);
            Assert.AreEqual("Survivor", form.result.Controls.Find("lblResult", true)[0].Text);
        }

        [Test]
        public void Stations_IgnoreClicksOutsideARun()
        {
            // The click on C comes during the run SetUp started, so the pink machine is set for
            // P2. One tick with TotalTime at 1 ends the run, and the later click on A must leave
            // the machine and A's image unchanged.
            Click(form.stationC);
            Tools.TotalTime = 1;
            Tick(1);
            Click(form.stationA);
            Assert.AreEqual("P2", PinkMachine.Instance.ProductType);
            AssertState(Resources.NotReady, form.stationA);
        }

        [Test]
        public void Machines_BeginNoPartWithoutMoney()
        {
            // The pink machine needs more than 10 when its first P1 would begin.
            Tools.BeginCash = 10 + (Tools.PinkP1SetupTime + 1) * Tools.Salary;
            form.btnStart.PerformClick();
            Click(form.stationA);
            Tick(Tools.PinkP1SetupTime + Tools.P1Time);
            Assert.AreEqual(10000, Account.BookMaterial1);
            Assert.AreEqual(0, PinkMachine.Instance.ProducedP1);

            // The green machine needs more than 0.
            Tools.BeginCash = (Tools.Green1SetupTime + 1) * Tools.Salary;
            form.btnStart.PerformClick();
            Click(form.stationB);
            Tick(Tools.Green1SetupTime + Tools.P2Step1Time);
            Assert.AreEqual(10000, Account.BookMaterial2);
        }

        [Test]
        public void LaterSteps_WaitWhileNothingIsReadyForThem()
        {
            Click(form.stationA);
            // D waits because no part has passed step 2, and E waits because no P2 is ready, even
            // with P1s on hand.
            Click(form.stationD);
            Click(form.stationE);
            TickUntil(() => PinkMachine.Instance.ProducedP1 == 2);
            Tick(5);
            Assert.AreEqual(0, GreenMachine.Instance.ProducedP2);
            Assert.AreEqual(0, ProductUnit.GetValidP());
            Assert.AreEqual(0, Account.SaledP);

            form.btnStart.PerformClick();
            // Without B, C has no step-1 part, so in 20 seconds no P2 exists at all.
            Click(form.stationC);
            Tick(20);
            Assert.AreEqual(0, PinkMachine.Instance.ProducedP2);
            Assert.AreEqual(0, PartTwo.AllInP2.Count);
        }

        [Test]
        public void PinkMachine_BeginsNoP1ThatCannotFinishInTime()
        {
            // This is 5 seconds of setup, plus the second in which the first P1 would begin, plus
            // 3 for P1Time: 9 in all. The test expects the machine to buy no P1 material in such a
            // run.
            Tools.TotalTime = Tools.PinkP1SetupTime + 1 + Tools.P1Time;
            form.btnStart.PerformClick();
            Click(form.stationA);
            Tick(Tools.TotalTime);
            Assert.AreEqual(10000, Account.BookMaterial1);
        }
    }
}
