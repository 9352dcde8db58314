/*
 * Builds SQL text for a camera search from checked filter controls. Each of 26 groups keeps up to
 * seven condition strings in strConIdx and one aliased sub-select in strSELECT. Create_Query and
 * Excute_Uncheck_Query each write or clear one condition, rebuild that group's sub-select, and
 * then call the inherited Excute_Query. Group 24 holds focal-length bounds and group 25 a
 * minimum-illumination bound, both taken from a numeric option. Other groups OR together "CConIdx
 * = n" equalities.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows;

namespace DragDropListBox
{
    sealed class CameraDBClass : DeviceDBClass
    {

        /// <summary>
        /// The table name passed in is used only by the focal-length and illumination sub-selects,
        /// while other groups read Camera_Select through Get_SELECT_Query. Every slot starts as an
        /// empty string because the builders below treat "" as an unchecked control.
        /// </summary>
        public CameraDBClass(string table)
        {
            this.strTable = table;

            // Indices 0 to 25 are the group numbers later passed as nGroupNum, and each group has
            // seven condition slots indexed by nControlNum.
            for (int i = 0; i < 26; i++)
            {
                sControl con_index = new sControl{ index_ = new string[] { "", "", "", "", "", "", "" } };
                strConIdx.Add(con_index);
                sSELECT sl = new sSELECT();
                sl.count_ = 0; sl.group_ = ""; sl.select_ = "";
                strSELECT.Add(sl);
            }

            // Seven empty strClass entries are prepared for strClass_M, which this class does not
            // read itself.
            for (int i = 0; i < 7; i++)
            {
                strClass strc = new strClass(); strc.group_ = ""; strc.select_ = ""; strc.elenment_ = new string[]{ "", "", "", "", "" };
                strClass_M.Add(strc);
            }
        }

        /// <summary>
        /// strIndex is not used. The caller's OR list becomes the WHERE clause and strCon becomes
        /// the alias, so strOr "CConIdx = 3 OR CConIdx = 5" with strCon "S2" gives "(Select Model
        /// From Camera_Select WHERE CConIdx = 3 OR CConIdx = 5) As S2".
        /// </summary>
        public override string Get_SELECT_Query(string strCon, string strIndex, string strOr)
        {
            try
            {
                string strResult_Query = "(Select Model From Camera_Select WHERE " + strOr + ") As " + strCon;
                return strResult_Query;
            }
            catch (Exception e)
            {
                Debug.Print("[CameraDBClass] Get_SELECT_Query : " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Qualifies the Model column with a sub-select alias, so "S2" gives "S2.Model".
        /// </summary>
        public override string Get_WHERE_Query(string strCon)
        {
            try
            {
                string strResult_Where = strCon + ".Model";
                return strResult_Where;
            }
            catch (Exception e)
            {
                Debug.Print("[CameraDBClass] Get_WHERE_Query : " + e.Message);
                return null;
            }
        }

        public override void Create_Query(string strCon, string strIndex, int nControlCheck, int nGroupNum, int nControlNum, double nOption)
        {
            try
            {
                // The alias is stored before branching because Get_SELECT_Query and Excute_Query
                // read it back from strSELECT. The group joins the search only while count_ is
                // above zero.
                strSELECT[nGroupNum].group_ = strCon;

                string strOrQuery = null;
                string strPrev = "CConIdx = " + strIndex;
                int nRecentIndex = -1;

                // Group 24 with a non-negative option is the focal-length range. Control 0 sets
                // the lower bound and control 1 the upper, and any other control number leaves
                // both as they were.
                if (nGroupNum == 24 && nOption >= 0)
                {
                    if (nControlNum == 0)
                    {
                        // InvariantCulture keeps a decimal point in the SQL whatever the user's
                        // locale, so 2.8 stays "2.8".
                        strConIdx[nGroupNum].index_[nControlNum] = "FocalLength_Min >= " + nOption.ToString(CultureInfo.InvariantCulture);
                    }
                    else if(nControlNum == 1)
                    {
                        strConIdx[nGroupNum].index_[nControlNum] = "FocalLength_Max <= " + nOption.ToString(CultureInfo.InvariantCulture);
                    }

                    string strSeletUnion = null;

                    // The two bounds are joined with AND only when both are set. With only a
                    // minimum of 50 set, the clause is just "FocalLength_Min >= 50".
                    for (int i = 0; i < 2; i++)
                    {
                        if (i == 1 && strConIdx[nGroupNum].index_[0] != "" && strConIdx[nGroupNum].index_[1] != "")
                            strSeletUnion += " AND ";

                        strSeletUnion += strConIdx[nGroupNum].index_[i];
                    }

                    if(strSeletUnion != null)
                        strSELECT[nGroupNum].select_ = "(Select Model From " + strTable + " WHERE " + strSeletUnion + ") As " + strCon;
                }
                else if(nGroupNum == 25 && nOption == 2)
                {
                    // An option value of 2 clears the illumination filter, empties its sub-select
                    // and drops the group out of the search.
                    strConIdx[nGroupNum].index_[nControlNum] = "";
                    strSELECT[nGroupNum].select_ = "";
                    strSELECT[nGroupNum].count_ = 0;
                }
                else if(nGroupNum == 25 && nOption != 2 && nOption <= 1)
                {
                    strConIdx[nGroupNum].index_[nControlNum] = "Min_Illumination <= " + nOption.ToString(CultureInfo.InvariantCulture);
                    strSELECT[nGroupNum].select_ = "(Select Model From " + strTable + " WHERE " + strConIdx[nGroupNum].index_[nControlNum] + ") As " + strCon;
                }
                else
                {
                    strConIdx[nGroupNum].index_[nControlNum] = strPrev;
                    // The first non-empty slot starts the list so that no leading OR appears, and
                    // the second loop appends the rest. For example, slots 0 and 2 holding
                    // "CConIdx = 3" and "CConIdx = 5" give "CConIdx = 3 OR CConIdx = 5".
                    for (int i = 0; i < 7; i++) {
                        if (strConIdx[nGroupNum].index_[i] != "")
                        {
                            nRecentIndex = i;
                            strOrQuery = strConIdx[nGroupNum].index_[i];
                            break;
                        }
                    }

                    for (int i = nRecentIndex + 1; i < 7; i++)
                    {
                        if (strConIdx[nGroupNum].index_[i] != "" && strOrQuery != null)
                            strOrQuery += " OR " + strConIdx[nGroupNum].index_[i];
                    }

                    strSELECT[nGroupNum].select_ = Get_SELECT_Query(strSELECT[nGroupNum].group_,  strIndex, strOrQuery);
                }

                // Hands the updated sub-select to the inherited Excute_Query after every branch,
                // including the one that clears group 25.
                Excute_Query();
            }
            catch (Exception e)
            {
                Debug.Print("[CameraDBClass] Create_Query : " + e.Message);
            }
        }

        /// <summary>
        /// Reverses Create_Query for one control: the slot is emptied and the group's OR list is
        /// rebuilt from the slots that remain set.
        /// </summary>
        public override void Excute_Uncheck_Query(string strCon, string strIndex, int nControlCheck, int nGroupNum, int nControlNum)
        {
            try
            {
                string strOrQuery = null;
                int nRecentIndex = -1;
                strConIdx[nGroupNum].index_[nControlNum] = "";
                for (int i = 0; i < 7; i++)
                {
                    if (strConIdx[nGroupNum].index_[i] != "")
                    {
                        nRecentIndex = i;
                        strOrQuery = strConIdx[nGroupNum].index_[i];
                        break;
                    }
                }

                for (int i = nRecentIndex + 1; i < 7; i++)
                {
                    if (strConIdx[nGroupNum].index_[i] != "" && strOrQuery != null)
                        strOrQuery += " OR " + strConIdx[nGroupNum].index_[i];
                }

                // Groups 24 and 25 that still have a condition rebuild their sub-select directly
                // from the table passed to the constructor, using the OR list built above.
                if((nGroupNum == 25 || nGroupNum == 24) && strOrQuery != null)
                {
                    strSELECT[nGroupNum].select_ = "(Select Model From " + strTable + " WHERE " + strOrQuery + ") As " + strCon;
                }
                else
                {
                    // Other groups, and groups 24 or 25 with no condition left, rebuild through
                    // Get_SELECT_Query only while count_ is positive. Otherwise their sub-select
                    // is emptied.
                    if (strSELECT[nGroupNum].count_ > 0)
                    {
                        strSELECT[nGroupNum].select_ = Get_SELECT_Query(strSELECT[nGroupNum].group_, strIndex, strOrQuery);
                    }
                    else
                    {
                        strSELECT[nGroupNum].select_ = "";
                    }
                }

                Excute_Query();
            }
            catch (Exception e)
            {
                Debug.Print("[CameraDBClass] Excute_Uncheck_Query() : " + e.Message);
            }
        }
    }
}
