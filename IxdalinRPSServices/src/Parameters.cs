/*
 * Turns command-line words into a table of on/off switches. Parser builds a Parameters, Initial
 * puts false under every ParamTypes member, and then each argument that exactly matches a member
 * name sets that member to true. Matching is case-sensitive, and unknown words are skipped. Values
 * are stored as Object, so callers cast them back to bool.
 */
using System;
using System.Collections.Generic;

namespace Ixdalin.RPS.Services
{
    enum ParamTypes
    {
        DEBUG_MODE,
        ENABLE_LOG_FILE,
        CONSOLE_MODE
    }
    class Parameters
    {
        public Dictionary<ParamTypes, Object> Settings = new Dictionary<ParamTypes, Object>();


        public void Initial()
        {
            Settings.Clear();
            foreach(ParamTypes p in Enum.GetValues(typeof(ParamTypes)))
            {
                // Every member gets a boxed false, so a lookup by any ParamTypes key never misses
                // and the bool cast succeeds.
                Settings.Add(p, false);
            }
        }

        public static Parameters Parser(string[] args)
        {
            Parameters param = new Parameters();
            param.Initial();
            if (args != null)
            {
                foreach (string input in args)
                {
                    // Enum.Parse also takes numbers ("0" is DEBUG_MODE), which are values of
                    // other switches, so only the names count.
                    if (!Enum.IsDefined(typeof(ParamTypes), input)) continue;
                    try
                    {
                        ParamTypes type = (ParamTypes)Enum.Parse(typeof(ParamTypes), input);
                        // A name repeated in the arguments just sets the same entry to true again.
                        param.Settings[type] = true;
                    }
                    catch
                    {

                    }
                }
            }

            return param;
        }
    }
}
