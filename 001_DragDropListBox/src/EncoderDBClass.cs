using System;
using System.Diagnostics;

namespace DragDropListBox
{
    /// <summary>
    /// The encoder search, built as CameraDBClass's generic branch over Encoder_Select and EConIdx.
    /// strTable "Encoder" names both the file Encoder.db and the device table.
    /// </summary>
    sealed class EncoderDBClass : DeviceDBClass
    {
        public EncoderDBClass()
        {
            this.strTable = "Encoder";

            // 8 groups with 3 control slots each, as the encoder panel sends them.
            for (int i = 0; i < 8; i++)
            {
                sControl con_index = new sControl { index_ = new string[] { "", "", "" } };
                strConIdx.Add(con_index);
                sSELECT sl = new sSELECT();
                sl.count_ = 0; sl.group_ = ""; sl.select_ = "";
                strSELECT.Add(sl);
            }

            // Eight groups make at most two batches of five.
            for (int i = 0; i < 2; i++)
            {
                strClass strc = new strClass(); strc.group_ = ""; strc.select_ = ""; strc.elenment_ = new string[] { "", "", "", "", "" };
                strClass_M.Add(strc);
            }
        }

        public override string Get_SELECT_Query(string strCon, string strIndex, string strOr)
        {
            try
            {
                string strResult_Query = "(Select Model From Encoder_Select WHERE " + strOr + ") As " + strCon;
                return strResult_Query;
            }
            catch (Exception e)
            {
                Debug.Print("[EncoderDBClass] Get_SELECT_Query : " + e.Message);
                return null;
            }
        }

        public override string Get_WHERE_Query(string strCon)
        {
            try
            {
                string strResult_Where = strCon + ".Model";
                return strResult_Where;
            }
            catch (Exception e)
            {
                Debug.Print("[EncoderDBClass] Get_WHERE_Query : " + e.Message);
                return null;
            }
        }

        public override void Create_Query(string strCon, string strIndex, int nControlCheck, int nGroupNum, int nControlNum)
        {
            try
            {
                strSELECT[nGroupNum].group_ = strCon;
                strConIdx[nGroupNum].index_[nControlNum] = "EConIdx = " + strIndex;
                strSELECT[nGroupNum].select_ = Get_SELECT_Query(strSELECT[nGroupNum].group_, strIndex, Get_OR_Query(nGroupNum));

                Excute_Query();
            }
            catch (Exception e)
            {
                Debug.Print("[EncoderDBClass] Create_Query : " + e.Message);
            }
        }

        public override void Excute_Uncheck_Query(string strCon, string strIndex, int nControlCheck, int nGroupNum, int nControlNum)
        {
            try
            {
                strConIdx[nGroupNum].index_[nControlNum] = "";

                // The group drops out of the search once its count is no longer above zero.
                if (strSELECT[nGroupNum].count_ > 0)
                {
                    strSELECT[nGroupNum].select_ = Get_SELECT_Query(strSELECT[nGroupNum].group_, strIndex, Get_OR_Query(nGroupNum));
                }
                else
                {
                    strSELECT[nGroupNum].select_ = "";
                }

                Excute_Query();
            }
            catch (Exception e)
            {
                Debug.Print("[EncoderDBClass] Excute_Uncheck_Query() : " + e.Message);
            }
        }

        // Joins the group's non-empty slots with OR, in slot order.
        string Get_OR_Query(int nGroupNum)
        {
            string strOrQuery = null;
            foreach (string strSlot in strConIdx[nGroupNum].index_)
            {
                if (strSlot != "")
                    strOrQuery = (strOrQuery == null) ? strSlot : strOrQuery + " OR " + strSlot;
            }
            return strOrQuery;
        }

        public override void Excute_Query()
        {
            try
            {
                int nOP_Count = 0;
                int nAV_Count = 0;
                int nGroup_Index = 0;
                int nGroup_S_Index = -1;
                int nGroup_C_Index = -1;
                int nTmp = 0;
                string strClass = null;
                string strTempClass = null;
                string strOP = null;
                string strWhere = null;
                string strSelect = null;
                string strGroup = null;

                for (int i = 0; i < strSELECT.Count; i++)
                {
                    if (strSELECT[i].count_ > 0)
                        nOP_Count++;
                }

                nAV_Count = Get_Count_Calculate(nOP_Count);

                if (nOP_Count > 0)
                {
                    nGroup_Index = -1;
                    for (int i = 0; i < nOP_Count; i++)
                    {
                        if (i % 5 == 0)
                            nGroup_Index++;

                        for (int j = nGroup_C_Index + 1; j < strSELECT.Count; j++)
                        {
                            if (i % 5 == 0 && strSELECT[j].count_ > 0)
                            {
                                strSelect = null;
                                strGroup = null;

                                nGroup_C_Index = j;
                                nGroup_S_Index = j;
                                if(i == 0)
                                {
                                    nTmp = j;
                                    strSelect = " SELECT DISTINCT " + Get_WHERE_Query(strSELECT[nTmp].group_) + " FROM (";
                                }

                                strClass_M[nGroup_Index].group_ = Get_WHERE_Query(strSELECT[j].group_);
                                strTempClass = strSELECT[j].select_;
                                if (nAV_Count == 0)
                                { 
                                    strGroup = ") As Group" + j.ToString();
                                    strWhere = "SELECT " + Get_WHERE_Query(strSELECT[nGroup_S_Index].group_) + " FROM ";
                                    strFieldModel = Get_WHERE_Query(strSELECT[nTmp].group_);
                                }
                                else
                                {
                                    strGroup = ") As Group" + j.ToString();
                                    strWhere = "SELECT DISTINCT " + Get_WHERE_Query(strSELECT[nGroup_S_Index].group_) + " FROM ";
                                    strFieldModel = "Model";
                                }

                                strOP = null;
                                break;
                            }
                            else if (i % 5 == 1 && strSELECT[j].count_ > 0)
                            {
                                strTempClass += "," + strSELECT[j].select_;
                                strOP = " WHERE " + Get_WHERE_Query(strSELECT[nGroup_S_Index].group_) + " = " + Get_WHERE_Query(strSELECT[j].group_);
                                nGroup_C_Index = j;
                                break;
                            }
                            else if (strSELECT[j].count_ > 0)
                            {
                                strTempClass += "," + strSELECT[j].select_;
                                strOP = strOP + " AND " + Get_WHERE_Query(strSELECT[nGroup_S_Index].group_) + " = " + Get_WHERE_Query(strSELECT[j].group_);
                                nGroup_C_Index = j;
                                break;
                            }

                        }

                        strClass_M[nGroup_Index].select_ = strSelect + strWhere + strTempClass + strOP + strGroup; 
                    }
                    strOP = null; strTempClass = null; strWhere = null; strSelect = null; strGroup = null;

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
                }

                strClass = strClass + strOP;

                if (strClass != null)
                {
                    Debug.Print(strClass);
                    tmp = Sqlite_DBSearch_GetModel(strTable, strFieldModel, strClass);
                }
                else
                    tmp = null;
            }
            catch(Exception e)
            {
                Debug.Print("[EncoderDBClass] Excute_Query() :" + e.Message);
            }
        }
    }
}
