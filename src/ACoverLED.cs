/*
 * Sets six LEDs from an array of per-LED codes through one shared ACoverIF instance.
 * ACoverSetLight first calls Init through Driverif and stops after a message box if Init does not
 * return Success. Otherwise it sends the off calls to all six LEDs and waits four seconds. It then
 * sends LedLight for code 1, LedLightCycle for code 2, or the same off pair for code 0.
 */
using System.Windows.Forms;
using ACoverIF;

namespace ACover
{
    public class ACoverLED
    {
        /// <summary>
        /// Static instance shared by every method here; Init runs on it at each ACoverSetLight
        /// call.
        /// </summary>
        static ACoverIF.ACoverIF ACover1 = new ACoverIF.ACoverIF();

        private enum DeviceModule
        {
            /// <summary>
            /// LOGO
            /// </summary>
            LOGO = 0,

            /// <summary>
            /// Flower
            /// </summary>
            FLOWER = 1,
        }

        private static bool Driverif()
        {
            if (ACover1.Init() != HRESULT.Success)
            {
                MessageBox.Show("请安装ACover驱动");
                return false;
            }
            return true;
        }

        private static void LightsOff()
        {
            // Indexes 0 to 5 cover the six LEDs; both calls pass 0 where the lit cases below pass
            // 255.
            for (int i = 0; i < 6; i++)
            {
                ACover1.LedLightCycle(1, i, 0, 10, 10, 10);
                ACover1.LedLight(1, i, 0, 10, 10);
            }
        }

        /// <summary>
        /// x needs at least six elements or indexing throws IndexOutOfRangeException; a code other
        /// than 0, 1 or 2 leaves that LED as LightsOff set it.
        /// </summary>
        public static void ACoverSetLight(int[] x)
        {
            if (!Driverif())
            {
                return;
            }

            LightsOff();
            // Blocks the calling thread for 4000 ms between the off pass and the new settings.
            System.Threading.Thread.Sleep(4000);
            for (int i = 0; i < 6; i++)
            {
                if (x[i] != 0)
                {
                    switch (x[i])
                    {
                        case 1:
                            ACover1.EnableDefaultBehavior(true, 1);
                            ACover1.LedLight(1, i, 255, 500, 500);
                            break;
                        case 2:
                            ACover1.EnableDefaultBehavior(true, 1);
                            ACover1.LedLightCycle(1, i, 255, 1500, 1000, 1000);
                            break;
                    }
                }
                else
                {
                    ACover1.EnableDefaultBehavior(true, 1);
                    ACover1.LedLightCycle(1, i, 0, 10, 10, 10);
                    ACover1.LedLight(1, i, 0, 10, 10);
                }

            }
        }
    }
}
