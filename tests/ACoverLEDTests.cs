/*
 * Tests ACoverSetLight through the driver stub's static maps: one code per light should give
 * steady, blinking or off, and a failing Init should show a form and write nothing.
 */
using System.Windows.Forms;
using Xunit;
using Driver = ACoverIF.ACoverIF;

namespace ACover.Tests
{
    public class ACoverLEDTests
    {
        [Fact]
        public void SetsEachLightSteadyBlinkingOrOff()
        {
            // Lights 0 and 3 start lit, so their expected values prove the call overwrites earlier
            // state.
            new Driver().LedLightCycle(1, 0, 255, 1500, 1000, 1000);
            new Driver().LedLight(1, 3, 255, 500, 500);

            ACoverLED.ACoverSetLight(new[] { 1, 2, 0, 3, 1, 2 });

            // Code 1 expects steady 255, code 2 cycle 255, and codes 0 and 3 zero in both.
            int[] steady = { 255, 0, 0, 0, 255, 0 };
            int[] cycle = { 0, 255, 0, 0, 0, 255 };
            for (int i = 0; i < 6; i++)
            {
                Assert.Equal(steady[i], Driver.Steady[(1, i)]);
                Assert.Equal(cycle[i], Driver.Cycle[(1, i)]);
            }
        }

        [Fact]
        public void WithoutDriverShowsMessageAndChangesNoLight()
        {
            // The maps are static and shared across tests, so they are emptied first.
            Driver.Steady.Clear();
            Driver.Cycle.Clear();
            bool shown = false;
            // Every 200 ms, closes the first open form and records that one appeared.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                if (Application.OpenForms.Count > 0)
                {
                    shown = true;
                    Application.OpenForms[0].Close();
                }
            };
            Driver.Missing = true;
            try
            {
                timer.Start();
                ACoverLED.ACoverSetLight(new[] { 1, 1, 1, 1, 1, 1 });
            }
            finally
            {
                // Reset in finally so later tests see the driver present.
                Driver.Missing = false;
                timer.Dispose();
            }

            Assert.True(shown);
            Assert.Empty(Driver.Steady);
            Assert.Empty(Driver.Cycle);
        }
    }
}
