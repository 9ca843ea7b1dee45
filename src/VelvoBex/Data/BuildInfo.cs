/*
 * Parses a build description string into a build number and six capability flags. With a comma,
 * the text before it becomes Build, and each flag is true only when its letter (R, E, N, K, U or
 * S) appears in the text after it. Without a comma, the whole string is the build number and every
 * flag is true. A null or empty string sets Build to -1 and leaves every flag false.
 */
using System;
using System.Linq;

namespace VelvoBex.Data
{
    public class BuildInfo
    {
        private int build;
        private bool router;
        private bool endDevice;
        private bool nonEcc;
        private bool ecc;
        private bool uart;
        private bool spi;

        public BuildInfo(string build_info)
        {
            char[] delims = { ',' };

            if (build_info != null && build_info.Length > 0)
            {
                if (build_info.Contains(delims[0]))
                {
                    // Split keeps empty entries, so "12," gives an empty second word and all flags
                    // false. Text after a second comma is ignored.
                    string[] words = build_info.Split(delims);

                    // int.Parse throws a FormatException when the part before the comma is not an
                    // integer, for example "v1,R".
                    Build = int.Parse(words[0]);

                    string type = words[1];

                    // The letter checks are case-sensitive and independent of each other: "42,RU"
                    // sets Router and Uart to true and the other four flags to false.
                    if (type.Contains("R"))
                    {
                        Router = true;
                    }
                    else
                    {
                        Router = false;
                    }

                    if (type.Contains("E"))
                    {
                        EndDevice = true;
                    }
                    else
                    {
                        EndDevice = false;
                    }

                    if (type.Contains("N"))
                    {
                        NonEcc = true;
                    }
                    else
                    {
                        NonEcc = false;
                    }

                    if (type.Contains("K"))
                    {
                        Ecc = true;
                    }
                    else
                    {
                        Ecc = false;
                    }

                    if (type.Contains("U"))
                    {
                        Uart = true;
                    }
                    else
                    {
                        Uart = false;
                    }

                    if (type.Contains("S"))
                    {
                        Spi = true;
                    }
                    else
                    {
                        Spi = false;
                    }
                }
                else
                {
                    // A bare number such as "42" is treated as a build that supports every option.
                    Build = int.Parse(build_info);

                    Router = true;
                    EndDevice = true;
                    NonEcc = true;
                    Ecc = true;
                    Uart = true;
                    Spi = true;
                }
            }
            else
            {
                // The field is written directly, so Build reads -1 to show that no build text was
                // given.
                build = -1;
            }
        }

        public int Build
        {
            get { return build; }
            set { build = value; }
        }

        public bool Router
        {
            get { return router; }
            set { router = value; }
        }

        public bool EndDevice
        {
            get { return endDevice; }
            set { endDevice = value; }
        }

        public bool NonEcc
        {
            get { return nonEcc; }
            set { nonEcc = value; }
        }

        public bool Ecc
        {
            get { return ecc; }
            set { ecc = value; }
        }

        public bool Uart
        {
            get { return uart; }
            set { uart = value; }
        }

        public bool Spi
        {
            get { return spi; }
            set { spi = value; }
        }

    }
}
