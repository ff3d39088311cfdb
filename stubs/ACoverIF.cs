// Stand-in for the cover device's driver interface library: it drives no device and keeps,
// for each module and light, the brightness it was last told.
using System.Collections.Generic;

namespace ACoverIF
{
    public enum HRESULT
    {
        Success = 0,
        Failure = 1,
    }

    public class ACoverIF
    {
        /// <summary>
        /// Set only by a test or a try: Init then answers as if the driver were not installed.
        /// </summary>
        public static bool Missing;

        /// <summary>
        /// Steady brightness by (module, light), as LedLight last set it.
        /// </summary>
        public static readonly Dictionary<(int, int), int> Steady = new Dictionary<(int, int), int>();

        /// <summary>
        /// Cycle (blinking) brightness by (module, light), as LedLightCycle last set it.
        /// </summary>
        public static readonly Dictionary<(int, int), int> Cycle = new Dictionary<(int, int), int>();

        public HRESULT Init()
        {
            return Missing ? HRESULT.Failure : HRESULT.Success;
        }

        public void EnableDefaultBehavior(bool enable, int module)
        {
        }

        public void LedLight(int module, int light, int brightness, int fadeIn, int fadeOut)
        {
            Steady[(module, light)] = brightness;
        }

        public void LedLightCycle(int module, int light, int brightness, int period, int fadeIn, int fadeOut)
        {
            Cycle[(module, light)] = brightness;
        }
    }
}
