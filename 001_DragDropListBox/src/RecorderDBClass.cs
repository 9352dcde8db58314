/*
 * Builds and runs SQL searches over Recorder data from checked filter controls, with the result
 * column named by the caller's filedname. Sixteen groups each keep up to five "RConIdx = n"
 * conditions in strConIdx and an aliased sub-select in strSELECT. Create_Query and
 * Excute_Uncheck_Query set or clear one condition, OR the group's conditions into a sub-select,
 * and then call Excute_Query. Excute_Query joins every group whose count_ is above zero on the
 * chosen field, packs the groups five at a time into strClass_M, and passes the finished statement
 * to Sqlite_DBSearch_GetModel, keeping the answer in tmp.
 */
using System;
using System.Diagnostics;

namespace DragDropListBox
{
    sealed class RecorderDBClass : DeviceDBClass
    {
        string strGroupName = null;

        /// <summary>
        /// The table is fixed here, and each group has five condition slots. The query builders
        /// loop to index_.Length, so they stop at five.
        /// </summary>
        public RecorderDBClass()
        {
            this.strTable = "Recorder";

            for (int i = 0; i < 16; i++)
            {
                sControl con_index = new sControl { index_ = new string[] { "", "", "", "", "" } };
                strConIdx.Add(con_index);
                sSELECT sl = new sSELECT();
                sl.count_ = 0; sl.group_ = ""; sl.select_ = "";
                strSELECT.Add(sl);
            }

            // With at most sixteen groups packed five per entry, four strClass entries are enough
            // for Excute_Query's buckets.
            for (int i = 0; i < 4; i++)
            {
                strClass strc = new strClass(); strc.group_ = ""; strc.select_ = ""; strc.elenment_ = new string[] { "", "", "", "", "" };
                strClass_M.Add(strc);
            }
        }

        /// <summary>
        /// strIndex is not used. The sub-select reads the chosen field from Recorder_Select, so
        /// field "Model", alias "S1" and strOr "RConIdx = 2" give "(Select Model From
        /// Recorder_Select WHERE RConIdx = 2) As S1".
        /// </summary>
        public override string Get_SELECT_Query(string strCon, string strIndex, string strOr, string filedname)
        {
            try
            {
                string strResult_Query = "(Select " + filedname + " From Recorder_Select WHERE " + strOr + ") As " + strCon;
                return strResult_Query;
            }
            catch (Exception e)
            {
                Debug.Print("[RecorderDBClass] " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Qualifies the field with an alias, so "S1" and "Model" give "S1.Model". Excute_Query
        /// uses this form both for selected columns and for join conditions.
        /// </summary>
        public override string Get_WHERE_Query(string strCon, string filedname)
        {
            try
            {
                string strResult_Where = strCon + "." + filedname;
                return strResult_Where;
            }
            catch (Exception e)
            {
                Debug.Print("[RecorderDBClass] " + e.Message);
                return null;
            }
        }

        public override void Create_Query(string strCon, string strIndex, int nControlCheck, int nGroupNum, int nControlNum, string table, string filedname)
        {
            try
            {
                // The alias is saved in strSELECT before the sub-select is built because
                // Get_SELECT_Query and Excute_Query read it back from there.
                strSELECT[nGroupNum].group_ = strCon;

                string strOrQuery = null;
                string strPrev = "RConIdx = " + strIndex;
                int nRecentIndex = -1;
                // The new equality is stored before the scan, so the OR list below always has at
                // least one term.
                strConIdx[nGroupNum].index_[nControlNum] = strPrev;

                // Finds the first non-empty slot so the list starts without a leading OR. The
                // second loop then appends the remaining slots in slot order.
                for (int i = 0; i < strConIdx[nGroupNum].index_.Length; i++)
                {
                    if (strConIdx[nGroupNum].index_[i] != "")
                    {
                        nRecentIndex = i;
                        strOrQuery = strConIdx[nGroupNum].index_[i];
                        break;
                    }
                }

                for (int i = nRecentIndex + 1; i < strConIdx[nGroupNum].index_.Length; i++)
                {
                    if (strConIdx[nGroupNum].index_[i] != "" && strOrQuery != null)
                        strOrQuery += " OR " + strConIdx[nGroupNum].index_[i];
                }

                strSELECT[nGroupNum].select_ = Get_SELECT_Query(strSELECT[nGroupNum].group_, strIndex, strOrQuery, filedname);

                Excute_Query(filedname);   
            }
            catch (Exception e)
            {
                Debug.Print("[RecorderDBClass] " + e.Message);
            }
        }

        /// <summary>
        /// Clears one control's slot and rebuilds the group's OR list from the slots still set. The
        /// group keeps a sub-select only while its count_ is positive.
        /// </summary>
        public override void Excute_Uncheck_Query(string strCon, string strIndex, int nControlCheck, int nGroupNum, int nControlNum, string filedname)
        {
            try
            {
                string strOrQuery = null;
                int nRecentIndex = -1;
                strConIdx[nGroupNum].index_[nControlNum] = "";

                for (int i = 0; i < strConIdx[nGroupNum].index_.Length; i++)
                {
                    if (strConIdx[nGroupNum].index_[i] != "")
                    {
                        nRecentIndex = i;
                        strOrQuery = strConIdx[nGroupNum].index_[i];
                        break;
                    }
                }

                for (int i = nRecentIndex + 1; i < strConIdx[nGroupNum].index_.Length; i++)
                {
                    if (strConIdx[nGroupNum].index_[i] != "" && strOrQuery != null)
                        strOrQuery += " OR " + strConIdx[nGroupNum].index_[i];
                }

                if (strSELECT[nGroupNum].count_ > 0)
                {
                    strSELECT[nGroupNum].select_ = Get_SELECT_Query(strSELECT[nGroupNum].group_, strIndex, strOrQuery, filedname);
                }
                else
                {
                    strSELECT[nGroupNum].select_ = "";
                }

                Debug.Print(strSELECT[nGroupNum].select_);
                Excute_Query(filedname);
            }
            catch (Exception e)
            {
                Debug.Print("[RecorderDBClass] " + e.Message);
            }
        }

        /// <summary>
        /// Combines the sub-selects of all active groups into one statement that returns the chosen
        /// field values on which every group's result matches.
        /// </summary>
        public override void Excute_Query(string filedname)
        {
            try
            {
                int nOP_Count = 0;
                int nAV_Count = 0;
                int nGroup_Index = 0;
                int nGroup_S_Index = -1;
                int nGroup_C_Index = -1;
                int nClearTempIndex = 0;
                string strClass = null;
                string strTempClass = null;
                string strOP = null;
                string strWhere = null;
                string strSelect = null;
                string strGroup = null;

                // Counts the active groups, which are then placed in index order.
                for (int i = 0; i < strSELECT.Count; i++)
                {
                    if (strSELECT[i].count_ > 0)
                        nOP_Count++;
                }

                // nAV_Count, from the inherited Get_Count_Calculate, sets how many strClass_M
                // buckets the second loop reads (0 through nAV_Count). It also decides whether
                // buckets are chained with ", (".
                nAV_Count = Get_Count_Calculate(nOP_Count);
                nClearTempIndex = Get_Count_Calculate(nAV_Count);

                // With no active group, strClass and strOP stay null and their concatenation below
                // is empty, so tmp is set to null instead of running a query.
                if (nOP_Count > 0)
                {
                    nGroup_Index = -1;
                    // Each pass places the i-th active group, and every fifth one (i = 0, 5, 10)
                    // opens a new bucket. nGroup_C_Index lets the inner scan resume right after
                    // the last group placed.
                    for (int i = 0; i < nOP_Count; i++)
                    {
                        if (i % 5 == 0)
                            nGroup_Index++;

                        for (int j = nGroup_C_Index + 1; j < strSELECT.Count; j++)
                        {
                            // Opening a bucket makes this group its anchor and starts the FROM
                            // list with its sub-select. The bucket's group_ records "alias.field"
                            // for joining buckets later. Only the first bucket gets the outer "
                            // SELECT DISTINCT ... FROM (" prefix.
                            if (i % 5 == 0 && strSELECT[j].count_ > 0)
                            {
                                strSelect = null;
                                strGroup = null;

                                nGroup_C_Index = j;
                                nGroup_S_Index = j;
                                if(i == 0)
                                {
                                    nGroup_S_Index = j;
                                    strSelect = " SELECT DISTINCT " + Get_WHERE_Query(strSELECT[j].group_, filedname) + " FROM (";
                                }

                                strClass_M[nGroup_Index].group_ = Get_WHERE_Query(strSELECT[j].group_, filedname);
                                strTempClass = strSELECT[j].select_;
                                // With nAV_Count at 0, the field passed to the search is the
                                // qualified "alias.field"; otherwise it is the bare field name.
                                if (nAV_Count == 0)
                                { 
                                    strGroup = ") As Group" + j.ToString();
                                    strWhere = "SELECT " + Get_WHERE_Query(strSELECT[j].group_, filedname) + " FROM ";
                                    strFieldModel = Get_WHERE_Query(strSELECT[j].group_, filedname);
                                }
                                else 
                                {
                                    strGroup = ") As Group" + j.ToString();
                                    strWhere = "SELECT DISTINCT " + Get_WHERE_Query(strSELECT[j].group_, filedname) + " FROM ";
                                    strFieldModel = filedname;
                                }
                                strOP = null;
                                break;
                            }
                            else if(i % 5 == 1 && strSELECT[j].count_ > 0)
                            {
                                strTempClass += "," + strSELECT[j].select_;
                                strOP = " WHERE " + Get_WHERE_Query(strSELECT[nGroup_S_Index].group_, filedname) + " = " + Get_WHERE_Query(strSELECT[j].group_, filedname);
                                nGroup_C_Index = j;
                                break;
                            }
                            else if (strSELECT[j].count_ > 0)
                            {
                                strTempClass += "," + strSELECT[j].select_;
                                strOP = strOP + " AND " + Get_WHERE_Query(strSELECT[nGroup_S_Index].group_, filedname) + " = " + Get_WHERE_Query(strSELECT[j].group_, filedname);
                                nGroup_C_Index = j;
                                break;
                            }
                        }

                        // The bucket is rewritten after each pass, so it ends up holding all of
                        // its groups. With active groups 3 and 7, aliases S3 and S7, field Model
                        // and nAV_Count 0, it becomes " SELECT DISTINCT S3.Model FROM (SELECT
                        // S3.Model FROM (...) As S3,(...) As S7 WHERE S3.Model = S7.Model) As
                        // Group3".
                        strClass_M[nGroup_Index].select_ = strSelect + strWhere + strTempClass + strOP + strGroup; 
                    }
                    // These are cleared so the bucket-joining loop starts its own WHERE clause
                    // from nothing.
                    strOP = null; strTempClass = null; strWhere = null; strSelect = null; strGroup = null;

                    // Appends each bucket read, separated by ", (" when there is more than one.
                    // Every bucket after the first is equated to bucket 0's group_.
                    for (int i = 0; i <= nAV_Count; i++)
                    {
                        strClass += strClass_M[i].select_;

                        if (nAV_Count > 0 && i != nAV_Count)
                            strClass += ", (";

                        if (i > 0)
                        {
                            if (i == 1)
                                strOP = strOP + " WHERE " + strClass_M[0].group_ + " = " + strClass_M[i].group_;
                            else
                                strOP = strOP + " AND " + strClass_M[0].group_ + " = " + strClass_M[i].group_;
                        }
                    }

                    // Adds a final NOT NULL test on bucket 0's column. "Where" opens the clause
                    // when no bucket join wrote one, and "And" extends it otherwise. In the
                    // example above, the statement ends "... As Group3 Where S3.Model NOT NULL".
                    if(nAV_Count > 0)
                    {
                        strOP = strOP + " And " + strClass_M[0].group_ + " NOT NULL";
                    }
                    else
                    {
                        strOP = strOP + " Where " + strClass_M[0].group_ + " NOT NULL";
                    }
                }

                strClass = strClass + strOP;

                // The statement is printed and passed, with the table and field, to the inherited
                // Sqlite_DBSearch_GetModel, whose result replaces tmp.
                if (!string.IsNullOrEmpty(strClass))
                {
                    Debug.Print(strClass);
                    tmp = Sqlite_DBSearch_GetModel(strTable, strFieldModel, strClass);
                }
                else
                {
                    strClass = null;
                    tmp = null;
                }
                    
            }
            catch (Exception e )
            {
                Debug.Print("[RecorderDBClass] " + e.Message);
            }
        }
    }
}
