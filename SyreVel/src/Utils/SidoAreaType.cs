/*
 * Holds an address split into four text parts plus a usage flag, built from loosely typed values;
 * null parts become empty strings and the flag defaults to 0.
 */
using System;

using CyraTro;

namespace SyreVel.Utils
{
    public class SidoAreaType
    {
        private string sido = "";
        private string gugun = "";
        private string dong = "";
        private string bunji = "";
        private int used = 0;
        public SidoAreaType(object Sido, object Gugun, object Dong, object Bunji, object Used)
        {
            sido = "";
            gugun = "";
            dong = "";
            bunji = "";
            used = 0;
            if (Sido != null)
            {
                sido = Sido.ToString();
            }

            if (Gugun != null)
            {
                gugun = Gugun.ToString();
            }

            if (Dong != null)
            {
                this.dong = Dong.ToString();
            }

            if (Bunji != null)
            {
                bunji = Bunji.ToString();
            }

            if (Used != null)
            {
                // Equals compares against a boxed int, so only an int 1 sets the flag; a long 1, a
                // short 1, the string "1" or true all leave it at 0.
                if (Used.Equals(1))
                {
                    used = 1;
                }
            }
        }

        public string Sido { get { return sido; } set { sido = value; } }
        public string Gugun { get { return gugun; } set { gugun = value; } }
        public string Dong { get { return dong; } set { dong = value; } }
        public string Bunji { get { return bunji; } set { bunji = value; } }
        public int Used { get { return used; } set { used = value; } }


    }

}
