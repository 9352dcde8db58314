/*
 * Builds the SQL pieces for the encoder search. Each of eight option groups keeps three condition
 * slots; a tick or untick rewrites one slot, rebuilds the group's subquery from its slots joined
 * with OR, and then calls the inherited Excute_Query. The caller keeps each group's count_, which
 * on untick decides whether the group keeps a subquery or is left with an empty select_.
 */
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
                // Slots start as empty strings, not null, because Get_OR_Query skips a slot by
                // comparing it with the empty string.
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
                // For example, strCon "Group1" and strOr "EConIdx = 3" give "(Select Model From
                // Encoder_Select WHERE EConIdx = 3) As Group1".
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
                // Names the Model column of the subquery that Get_SELECT_Query aliased as strCon,
                // so "Group1" gives "Group1.Model".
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
                // nGroupNum 0–7 and nControlNum 0–2 index the lists filled in the constructor;
                // anything outside throws into the catch below, and Excute_Query is not reached.
                strSELECT[nGroupNum].group_ = strCon;
                strConIdx[nGroupNum].index_[nControlNum] = "EConIdx = " + strIndex;
                // The select_ is rebuilt from all three slots, so earlier ticks in the group stay
                // joined by OR and re-ticking a slot only rewrites it.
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
                // The slot at nControlNum is emptied whatever strIndex is sent.
                strConIdx[nGroupNum].index_[nControlNum] = "";

                // The group drops out of the search once its count is no longer above zero.
                if (strSELECT[nGroupNum].count_ > 0)
                {
                    // The rebuild widens the group: slots "EConIdx = 2" and "EConIdx = 5" leave
                    // only "EConIdx = 5" once slot 0 is cleared.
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
            // Stays null until a non-empty slot is found, so a group whose three slots are all
            // empty returns null.
            string strOrQuery = null;
            foreach (string strSlot in strConIdx[nGroupNum].index_)
            {
                if (strSlot != "")
                    strOrQuery = (strOrQuery == null) ? strSlot : strOrQuery + " OR " + strSlot;
            }
            return strOrQuery;
        }
    }
}
