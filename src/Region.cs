/*
 * Holds one region's name, numeric ID and empire flag, filled either by the three-argument
 * constructor or by the setters. The parameterless constructor leaves the name empty, the ID zero
 * and the flag false.
 */
using System;

namespace EveCentral
{
    class Region
    {
        private const int MAXREGIONS    = 67;
        private int id;
        private bool empire;

        private string name = string.Empty;

        #region Constructors
        public Region() {}
        /// <summary>
        /// Assigns through the properties, which store values without checks, so a null name or a
        /// negative ID is kept as given.
        /// </summary>
        public Region(string strName, int intID, bool blnEmpire)
        {
            Name = strName;
            ID = intID;
            Empire= blnEmpire;
        }
            #region Property Code
                #region Numeric Property
                /// <summary>
                /// Returns the fixed constant 67, whatever number of Region objects exist.
                /// </summary>
                public static int NumberOfRegions 
                {
                    get { return MAXREGIONS; }
                }
                #endregion

                #region String Property
                public string Name
                {
                    get { return name; }
                    set { name = value; }
                }
                #endregion

                #region Integer Property
                public int ID
                {
                    get { return id; }
                    set { id = value; }
                }
                #endregion

                #region Boolean Property
                public bool Empire
                {
                    get { return empire; }
                    set { empire = value; }
                }
                #endregion

            #endregion
        #endregion
    }
}
