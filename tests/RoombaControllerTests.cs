/*
 * Tests RoombaController against the simulated robot from RobotTestBase, checking both the
 * commands the robot records and the events the controller raises. xUnit builds a new instance for
 * each test, so each test gets a new controller whose port, poll interval and receive timeout the
 * constructor sets and whose events are gathered as strings in m_events. Sensor values are changed
 * with Robot.Set and then waited on, because the controller only sees them on its own polls. A
 * later Pump gives time for any extra event or command to show before the counts are checked.
 */
using System.Collections.Generic;
using IRobot.Automation;
using Xunit;

namespace RoombaControllerUI.Tests
{
    /// <summary>
    /// The controller library against the simulated robot over a pty.
    /// </summary>
    public class RoombaControllerTests : RobotTestBase
    {
        /// <summary>
        /// The controller under test; Dispose closes it so its port is released.
        /// </summary>
        private readonly RoombaController m_roomba = new RoombaController();
        /// <summary>
        /// Event names, with a value where the event carries one, such as "BumpLeftChanged True",
        /// in the order they were raised.
        /// </summary>
        private readonly List<string> m_events;

        public RoombaControllerTests()
        {
            m_roomba.PortName = Robot.PortName;
            // A short poll interval so that sensor changes reach the controller soon after
            // Robot.Set and the waits stay brief.
            m_roomba.StatusPollInterval = 20;
            m_roomba.RecieveTimeout = 500;
            m_events = RecordEvents(m_roomba);
        }

        public override void Dispose()
        {
            // Closes the controller's port before the base class does its own cleanup.
            m_roomba.Close();
            base.Dispose();
        }

        [Fact]
        public void OpenPutsTheRobotInSafeModeWithTheLedsSetAndCloseDisconnects()
        {
            m_roomba.StatusLed = StatusLedColor.Green;
            m_roomba.PowerLedIntensity = PowerLedIntensity.Maximum;

            m_roomba.Open();
            // The robot's first LED byte stays 0 until Open has sent the LED command, so this
            // waits for that command rather than for the port alone.
            WaitFor(delegate { return Robot.Leds[0] != 0; });

            Assert.True(m_roomba.IsOpen);
            Assert.Equal(RoombaMode.Safe, m_roomba.Mode);
            Assert.Equal("safe", Robot.Mode);
            // Green status alone gives 0x20 in the first byte, and Maximum intensity gives 255 in
            // the third.
            Assert.Equal(new byte[] { 0x20, 0, 255 }, Robot.Leds);

            m_roomba.Close();
            Assert.False(m_roomba.IsOpen);
        }

        [Fact]
        public void OpenOnAPortThatIsNotThereThrowsAndStaysClosed()
        {
            m_roomba.PortName = Robot.PortName + "-missing";

            RoombaException e = Assert.Throws<RoombaException>(delegate { m_roomba.Open(); });

            // The error message must name the port, which here is the real name with "-missing"
            // added.
            Assert.Contains(m_roomba.PortName, e.Message);
            Assert.False(m_roomba.IsOpen);
        }

        [Fact]
        public void LedChangesReachTheRobotAndTheSameValueSendsNothing()
        {
            m_roomba.Open();
            m_roomba.DirtDetectedLed = true;
            m_roomba.MaxLed = true;
            m_roomba.CleanLed = true;
            m_roomba.SpotLed = true;
            m_roomba.StatusLed = StatusLedColor.Amber;
            m_roomba.PowerLedColor = PowerLedColor.Red;
            // Seven LED commands: one sent by Open and one for each of the six property changes.
            WaitFor(delegate { return Printed("LEDs:") == 7; });

            Assert.Equal(new byte[] { 0x3F, 255, 0 }, Robot.Leds);
            // Six events for six real changes; the command sent by Open raises none.
            Assert.Equal(6, m_events.FindAll(delegate(string e) { return e == "LedStatusChanged"; }).Count);

            // SpotLed is already on, so this line sends no command and raises no event; only the
            // change from Amber to Red does, taking the first byte from 0x3F to 0x1F, the count of
            // commands from 7 to 8 and the count of events from 6 to 7.
            m_roomba.SpotLed = true;
            m_roomba.StatusLed = StatusLedColor.Red;
            WaitFor(delegate { return Robot.Leds[0] == 0x1F; });

            Assert.Equal(8, Printed("LEDs:"));
            Assert.Equal(7, m_events.FindAll(delegate(string e) { return e == "LedStatusChanged"; }).Count);
        }

        [Fact]
        public void MotorsReachTheRobotAndRaiseTheirEventsOnlyOnAChange()
        {
            m_roomba.Open();
            m_roomba.EnableMainBrush(true);
            m_roomba.EnableVacuum(true);
            m_roomba.EnableVacuum(true);
            m_roomba.EnableSideBrush(true);
            m_roomba.EnableMainBrush(false);
            // All five calls send a motor command, including the second EnableVacuum(true), though
            // it raises no event.
            WaitFor(delegate { return Printed("Motors:") == 5; });

            // Side brush 0x01 plus vacuum 0x02 gives 0x03; the main brush was switched off again
            // by the last call.
            Assert.Equal(0x03, Robot.Motors);
            Assert.Equal(MotorState.SideBrush | MotorState.Vacuum, m_roomba.MotorState);
            Assert.Equal(new string[] { "MainBrushEnabled", "VacuumEnabled", "SideBrushEnabled", "MainBrushDisabled" }, m_events.ToArray());
        }

        [Fact]
        public void APollRaisesAnEventForEachSensorBitThatChanged()
        {
            // Bumps 0x1F gives five events (two bumps and three wheel drops); with the seven other
            // values below that makes the 13 the wait counts.
            Robot.Set("bumps", 0x1F);
            Robot.Set("wall", 1);
            Robot.Set("cliff-left", 1);
            Robot.Set("cliff-front-left", 1);
            Robot.Set("cliff-front-right", 1);
            Robot.Set("cliff-right", 1);
            Robot.Set("virtual-wall", 1);
            Robot.Set("overcurrents", 0x15);
            Robot.Set("dirt-left", 7);
            m_roomba.Open();
            WaitFor(delegate { return m_events.Count == 13; });

            // Sorted because the test does not fix the order in which one poll raises its events.
            m_events.Sort();
            Assert.Equal(new string[] {
                "BumpLeftChanged True", "BumpRightChanged True", "CliffFrontLeftChanged True",
                "CliffFrontRightChanged True", "CliffLeftChanged True", "CliffRightChanged True",
                "DirtDetectorLeftChanged 7", "MotorOverCurrentsChanged SideBrush, MainBrush, LeftDrive",
                "VirtualWallChanged True", "WallChanged True", "WheelDropCasterChanged True",
                "WheelDropLeftChanged True", "WheelDropRightChanged True" }, m_events.ToArray());

            m_events.Clear();
            // From 0x1F to 0x02 leaves BumpLeft as it was and clears BumpRight and the three wheel
            // drops: four events, plus one for dirt-right.
            Robot.Set("bumps", 0x02);
            Robot.Set("dirt-right", 1);
            WaitFor(delegate { return m_events.Count == 5; });
            // Gives time for further polls so that a repeated event would show up in the count.
            Pump(100);

            m_events.Sort();
            Assert.Equal(new string[] {
                "BumpRightChanged False", "DirtDetectorRightChanged 1", "WheelDropCasterChanged False",
                "WheelDropLeftChanged False", "WheelDropRightChanged False" }, m_events.ToArray());
        }

        [Fact]
        public void APollReadsButtonsRemoteMovementAndPowerWithTheirSigns()
        {
            Robot.Set("remote", 137);
            Robot.Set("buttons", 0x05);
            Robot.Set("distance", -300);
            Robot.Set("angle", 25);
            Robot.Set("charging-state", 3);
            Robot.Set("voltage", 16000);
            Robot.Set("current", -1200);
            Robot.Set("temperature", -5);
            Robot.Set("charge", 2000);
            Robot.Set("capacity", 2700);
            // Slow polls, so the first read's values are seen before a second read.
            m_roomba.StatusPollInterval = 200;
            m_roomba.Open();
            // The remote opcode of 137 shows that the first read has been taken in.
            WaitFor(delegate { return m_roomba.OpCode == 137; });

            // Buttons 0x05 raise two down events; when 0x04 follows, only MaxButtonUp is raised,
            // so Max goes with the 0x01 bit and Spot with 0x04.
            Assert.Equal(new string[] { "MaxButtonDown", "SpotButtonDown" }, m_events.ToArray());
            Assert.Equal(-300, m_roomba.Distance);
            Assert.Equal(25, m_roomba.Angle);
            Assert.True(m_roomba.IsMoving);
            Assert.True(m_roomba.IsTurning);
            PowerStatus power = m_roomba.PowerStatus;
            // Charging state 3 reads as TrickleCharging, and the negative current and temperature
            // keep their signs.
            Assert.Equal(ChargeState.TrickleCharging, power.ChargeState);
            Assert.Equal(16000, power.Voltage);
            Assert.Equal(-1200, power.Current);
            Assert.Equal(-5, power.Temperature);
            Assert.Equal(2000, power.Charge);
            Assert.Equal(2700, power.Capacity);

            // Distance and angle add up over reads; a read with none says the robot stands still.
            Robot.Set("distance", 100);
            Robot.Set("buttons", 0x04);
            // The running distance is -300 + 100 = -200.
            WaitFor(delegate { return m_roomba.Distance == -200; });
            WaitFor(delegate { return !m_roomba.IsMoving; });

            Assert.Equal(-200, m_roomba.Distance);
            Assert.False(m_roomba.IsTurning);
            Assert.Equal(new string[] { "MaxButtonDown", "SpotButtonDown", "MaxButtonUp" }, m_events.ToArray());
        }

        [Fact]
        public void AnEmergencyStopStopsTheRobotOnceForEachEnabledConditionThatComesOn()
        {
            // Only bumper and wall stops are enabled by reason; drive overcurrent is switched on
            // and cliffs are switched off.
            m_roomba.EmergencyStopReasons = EmergencyStopReason.BumperDetection | EmergencyStopReason.WallEntered;
            m_roomba.StopOnDriveMotorOverCurrent = true;
            m_roomba.StopOnCliffDown = false;
            m_roomba.Open();

            Robot.Set("bumps", 0x01);
            WaitFor(delegate { return Robot.Stops == 1; });
            // Neither this overcurrent value nor the right cliff causes a stop with these
            // settings; the wait for the cliff event shows the poll was read, so the stop count
            // can be trusted not to have moved.
            Robot.Set("overcurrents", 0x01);
            Robot.Set("cliff-right", 1);
            WaitFor(delegate { return m_events.Contains("CliffRightChanged True"); });
            // With the 0x09 value a drive overcurrent comes on, which gives the second stop.
            Robot.Set("overcurrents", 0x09);
            WaitFor(delegate { return Robot.Stops == 2; });
            Robot.Set("wall", 1);
            WaitFor(delegate { return Robot.Stops == 3; });
            // Time for more polls, so that a condition still on would show as a fourth stop if it
            // fired again.
            Pump(100);

            Assert.Equal(3, Robot.Stops);
            Assert.Equal(new string[] { "EmergencyStop BumperDetection", "EmergencyStop DriveMotorOvercurrent", "EmergencyStop WallEntered" },
                m_events.FindAll(delegate(string e) { return e.StartsWith("EmergencyStop"); }).ToArray());
        }

        [Fact]
        public void APlayedSongIsSentUnderItsNumberAndPlayed()
        {
            m_roomba.Open();
            m_roomba.Songs.Add(new Song("first", new byte[] { 60, 16 }));
            m_roomba.Songs.Add(new Song("second", new byte[] { 72, 32, 74, 32 }));

            // The second song added has index 1, and the robot reports playing it as song 1 with
            // its own notes.
            m_roomba.Songs[1].Play();
            WaitFor(delegate { return Robot.PlayedSong != null; });

            Assert.Equal(new byte[] { 72, 32, 74, 32 }, Robot.PlayedSong);
            Assert.Equal(1, Printed("Play: song 1"));
        }

        [Fact]
        public void SongsKeepToTheSciLimits()
        {
            // 34 bytes is 17 note and duration pairs, which is refused, as are a note of 30 and an
            // odd byte count that leaves a note without its duration.
            Assert.Throws<RoombaException>(delegate { new Song("long", new byte[34]); });
            Assert.Throws<RoombaException>(delegate { new Song("low", new byte[] { 30, 10 }); });
            Assert.Throws<RoombaException>(delegate { new Song("odd", new byte[] { 60 }); });

            // Sixteen songs are accepted; the seventeenth Add throws.
            for (int i = 0; i < 16; i++)
                m_roomba.Songs.Add(new Song("song", new byte[] { 60, 10 }));
            Assert.Throws<RoombaException>(delegate { m_roomba.Songs.Add(new Song("one more", new byte[] { 60, 10 })); });
        }

        [Fact]
        public void RefreshSettingsSkipThatManyPollsBetweenReads()
        {
            // With a setting of 2, two polls are skipped after each read of packet 3.
            m_roomba.PowerRefreshFrequency = 2;
            m_roomba.Open();
            WaitFor(delegate { return Printed("Sensors: packet 1") >= 7; });

            int polls = Printed("Sensors: packet 1");
            Assert.Equal(polls, Printed("Sensors: packet 2"));
            // Packet 2 is read on every poll, and packet 3 on polls 1, 4, 7 and so on; with 7
            // polls that is (7 + 2) / 3 = 3.
            Assert.Equal((polls + 2) / 3, Printed("Sensors: packet 3"));
        }

        [Fact]
        public void APollThatFailsDoesNotBringTheProgramDown()
        {
            // A short timeout so that several polls can fail within the Pump below.
            m_roomba.RecieveTimeout = 50;
            m_roomba.Open();
            // Disposing the simulated robot takes the other end of the line away, so every later
            // poll fails.
            Robot.Dispose();

            Pump(300);

            Assert.True(m_roomba.IsOpen);
        }
    }
}
