/*
 * Reads device data from a SQLite database through the shared sqlInfo connection and gathers the
 * results into public lists that callers read afterwards. Sqlite_DB_Open sets the connection once.
 * Each query method then builds a command on it, opens the connection if it is not open, reads
 * every row into a field list and closes the connection again. Most lists are appended to, so
 * repeated calls pile up rows until a caller clears them; deviceSpec and the dynamic lists are
 * overwritten slot by slot instead. Excute_Query assembles a nested SELECT from strSELECT in
 * blocks of five through the virtual Get_WHERE_Query, whose base version returns null, and stores
 * the matching models in tmp.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Configuration;
using System.Data.SqlClient; // import SQL
using System.Data.OleDb;
using System.Diagnostics;

namespace DragDropListBox
{
    public class DeviceDBClass
    {
        /// <summary>
        /// Selects a mode: Sqlite_DB_OrderGetConfiguration runs only when this is 2, and
        /// Sqlite_DB_DynamicGetDeviceSpec inserts new entries when it is 1 and overwrites existing
        /// slots for any other value.
        /// </summary>
        public int nCheck = 0;
        public string strTable = null;
        /// <summary>
        /// Set by Excute_Query to the column that Sqlite_DBSearch_GetModel reads from each row of
        /// the combined query.
        /// </summary>
        public string strFieldModel = null;

        /// <summary>
        /// ImageInfo rows appended by Sqlite_DB_GetImagePath; only Delete_ImageInfo empties it.
        /// </summary>
        public List<ImageInfo> list = new List<ImageInfo>();
        /// <summary>
        /// Holds the connection, command and reader that every query method in this class works
        /// through.
        /// </summary>
        public SqliteInfo sqlInfo = new SqliteInfo();

        public List<sControl> strConIdx = new List<sControl>();
        /// <summary>
        /// Entries with count_ above 0 take part in Excute_Query, each giving a select_ fragment
        /// and a group_ value passed to Get_WHERE_Query.
        /// </summary>
        public List<sSELECT> strSELECT = new List<sSELECT>();
        /// <summary>
        /// One slot per block of five active entries, written by Excute_Query, so it must hold at
        /// least nAV_Count + 1 entries.
        /// </summary>
        public List<strClass> strClass_M = new List<strClass>();

        /// <summary>
        /// Receives the model list from Excute_Query, or null when no query text was built.
        /// </summary>
        public List<string> tmp = new List<string>();

        public List<string> accConfigList = new List<string>();
        public List<string> accList = new List<string>();
        /// <summary>
        /// Filled by Sqlite_DB_StaticGetFieldName; deviceSpec holds the value for each name at the
        /// same index.
        /// </summary>
        public List<string> fieldName = new List<string>();
        public List<string> deviceSpec = new List<string>();
        /// <summary>
        /// Parallel with dynamicSpec: dynamicSpec[k] holds the comma-joined values for the type in
        /// dynamicField[k].
        /// </summary>
        public List<string> dynamicField = new List<string>();
        public List<string> dynamicSpec = new List<string>();
        /// <summary>
        /// Parallel with orderClass, one pair per row read.
        /// </summary>
        public List<string> orderConfig = new List<string>();
        public List<string> orderClass = new List<string>();
        public DeviceDBClass()
        {

        }

        /// <summary>
        /// Opens and at once closes the connection, so a bad file shows up as a debug message here
        /// rather than in a later query; exceptions are printed and not rethrown.
        /// </summary>
        public void Sqlite_DB_Open(string filename)
        {

            try
            {
                // The connection is kept in sqlInfo for every later query, so it is not disposed here.
                sqlInfo.Set_Connection(filename);
                {
                    // Only a connection not in the Open state is opened; the same check comes
                    // before every query below.
                    if (sqlInfo.Get_Connection().State.ToString() != "Open")
                    {
                        sqlInfo.Get_Connection().Open();
                        Debug.Print("Test1: " + sqlInfo.Get_Connection().State.ToString());
                    }

                    sqlInfo.Get_Connection().Close();

                }
            }
            catch (Exception ex)
            {
                Debug.Print("[DeviceDBClass] Sqlite_DB_Open() :" + ex.Message);
            }
            finally
            {
            }
        }


        public void Sqlite_DB_OrderGetConfiguration(string query)
        {
            try
            {
                // Order data is read only in mode 2; in any other mode the method returns without
                // touching the lists.
                if (nCheck != 2)
                    return;

                using (sqlInfo.CreateCommand(sqlInfo.Get_Connection()))
                {
                    sqlInfo.Get_Command().CommandText = query;

                    if (sqlInfo.Get_Connection().State.ToString() != "Open")
                    {
                        sqlInfo.Get_Connection().Open();
                        Debug.Print("Test Order: " + sqlInfo.Get_Connection().State.ToString());
                    }

                    sqlInfo.ExecuteReader(sqlInfo.Get_Command());

                    while (sqlInfo.Get_DataReader().Read())
                    {
                        Object strConfiguration = sqlInfo.Get_DataReader()["Configuration"];
                        Object strClass = sqlInfo.Get_DataReader()["Class"];

                        // Both lists grow in step, so orderConfig[k] and orderClass[k] come from
                        // the same row; rows from earlier calls stay in front.
                        orderConfig.Add(Convert.ToString(strConfiguration));
                        orderClass.Add(Convert.ToString(strClass));

                    }

                    // Reached only on success; an exception skips the close, and the next call's
                    // state check then finds the connection already open.
                    sqlInfo.Get_Connection().Close();

                }
            }
            catch (Exception ex)
            {
                Debug.Print("[DeviceDBClass] Sqlite_DB_OrderGetConfiguration() :" + ex.Message);
            }
        }

        public List<string> Sqlite_DB_StaticGetDeviceSpec(string query)
        {
            try
            {
                using (sqlInfo.CreateCommand(sqlInfo.Get_Connection()))
                {
                    // deviceSpec is padded to one empty slot per field name only on first use; if
                    // fieldName has grown since, the indexer below throws and the method returns
                    // null, so Sqlite_DB_StaticGetFieldName must run first.
                    if (deviceSpec.Count == 0)
                    {
                        for (int i = 0; i < fieldName.Count; i++)
                        {
                            deviceSpec.Add("");
                        }
                    }

                    sqlInfo.Get_Command().CommandText = query;

                    if (sqlInfo.Get_Connection().State.ToString() != "Open")
                    {
                        sqlInfo.Get_Connection().Open();
                        Debug.Print("Test2: " + sqlInfo.Get_Connection().State.ToString());
                    }

                    sqlInfo.ExecuteReader(sqlInfo.Get_Command());

                    // Each row overwrites every slot, so with several rows the last one wins; with
                    // no rows the slots keep their earlier or empty values.
                    while (sqlInfo.Get_DataReader().Read())
                    {
                        for (int i = 0; i < fieldName.Count; i++)
                        {
                            String strField = fieldName[i];
                            Object strData = sqlInfo.Get_DataReader()[strField];

                            deviceSpec[i] = Convert.ToString(strData);
                        }

                    }
                    sqlInfo.Get_Connection().Close();
                }
                // Returns the shared deviceSpec list itself, so a later call changes what the
                // caller already holds.
                return deviceSpec;
            }
            catch (Exception ex)
            {
                Debug.Print("[DeviceDBClass] Sqlite_DB_StaticGetDeviceSpec() :" + ex.Message);
                return null;
            }
        }
        public List<string> Sqlite_DB_DynamicGetDeviceSpec(string query)
        {
            try
            {
                // index is the next slot to fill in this call and starts at 0 each time, so
                // entries are rebuilt from the front of the lists.
                int index = 0;
                int dynamicIndex = 0;
                using (sqlInfo.CreateCommand(sqlInfo.Get_Connection()))
                {
                    sqlInfo.Get_Command().CommandText = query;
                    if (sqlInfo.Get_Connection().State.ToString() != "Open")
                    {
                        sqlInfo.Get_Connection().Open();
                        Debug.Print("Test2: " + sqlInfo.Get_Connection().State.ToString());
                    }

                    sqlInfo.ExecuteReader(sqlInfo.Get_Command());

                    while (sqlInfo.Get_DataReader().Read())
                    {
                        Object strConfiguration = sqlInfo.Get_DataReader()["Configuration"];
                        Object strConfigurationType = sqlInfo.Get_DataReader()["ConfigurationType"];
                        if (nCheck == 1)
                        {
                            // Only adjacent rows of the same type merge: rows (Resolution, 1080p),
                            // (Resolution, 720p), (Lens, Fixed) give dynamicField [Resolution,
                            // Lens] and dynamicSpec ["1080p, 720p", "Fixed"]; a type that comes
                            // back after another starts a new entry.
                            if (index >= 1 && dynamicField[index - 1] == Convert.ToString(strConfigurationType))
                            {
                                dynamicIndex = index - 1;
                                dynamicSpec[dynamicIndex] = dynamicSpec[dynamicIndex] + ", " + Convert.ToString(strConfiguration);

                            }
                            else
                            {
                                // These two types are dropped only when they would start an entry;
                                // in mode 1 the merge test runs before this check.
                                if (Convert.ToString(strConfigurationType) == "Focal Length")
                                    continue;
                                if (Convert.ToString(strConfigurationType) == "Optical Zoom Ratio")
                                    continue;

                                // Insert pushes entries left over from earlier calls to later
                                // positions instead of replacing them.
                                dynamicField.Insert(index, Convert.ToString(strConfigurationType));
                                dynamicSpec.Insert(index, Convert.ToString(strConfiguration));
                                index++;
                            }
                        }
                        else
                        {
                            // Outside mode 1 the skip test comes first, before any merge.
                            if (Convert.ToString(strConfigurationType) == "Focal Length")
                                continue;
                            if (Convert.ToString(strConfigurationType) == "Optical Zoom Ratio")
                                continue;

                            if (index >= 1 && dynamicField[index - 1] == Convert.ToString(strConfigurationType))
                            {
                                dynamicSpec[index - 1] = dynamicSpec[index - 1] + ", " + Convert.ToString(strConfiguration);
                            }
                            else
                            {
                                // Slots are overwritten in place, so both lists must already be at
                                // least as long as the entries this query yields, as an earlier
                                // mode 1 call leaves them; otherwise the indexer throws and null
                                // is returned.
                                dynamicField[index] = Convert.ToString(strConfigurationType);
                                dynamicSpec[index] = Convert.ToString(strConfiguration);
                                index++;
                            }
                        }

                    }

                    sqlInfo.Get_Connection().Close();
                }
                // Slots past index from earlier calls stay unchanged in the returned list.
                return dynamicSpec;
            }
            catch (Exception ex)
            {
                Debug.Print("[DeviceDBClass] Sqlite_DB_DynamicGetDeviceSpec() : " + ex.Message);
                return null;
            }
        }

        public List<string> Sqlite_DB_StaticGetFieldName(string query)
        {
            try
            {
                using (sqlInfo.CreateCommand(sqlInfo.Get_Connection()))
                {
                    sqlInfo.Get_Command().CommandText = query;
                    if (sqlInfo.Get_Connection().State.ToString() != "Open")
                    {
                        sqlInfo.Get_Connection().Open();
                        Debug.Print("Test2: " + sqlInfo.Get_Connection().State.ToString());
                    }

                    sqlInfo.ExecuteReader(sqlInfo.Get_Command());

                    while (sqlInfo.Get_DataReader().Read())
                    {
                        // Each row adds its "name" column after any names already held, so a
                        // second call doubles fieldName.
                        Object strData = sqlInfo.Get_DataReader()["name"];
                        string strField = Convert.ToString(strData);
                        fieldName.Add(strField);
                    }

                    sqlInfo.Get_Connection().Close();
                }
                return fieldName;
            }
            catch (Exception ex)
            {
                Debug.Print("[DeviceDBClass] Sqlite_DB_StaticGetFieldName() : " + ex.Message);
                return null;
            }
        }

        public void Sqlite_DB_GetAccessories(string query)
        {
            try
            {
                using (sqlInfo.CreateCommand(sqlInfo.Get_Connection()))
                {
                    sqlInfo.Get_Command().CommandText = query;
                    if (sqlInfo.Get_Connection().State.ToString() != "Open")
                    {
                        sqlInfo.Get_Connection().Open();
                        Debug.Print("Test2: " + sqlInfo.Get_Connection().State.ToString());
                    }

                    sqlInfo.ExecuteReader(sqlInfo.Get_Command());
                    Debug.Print(query);
                    while (sqlInfo.Get_DataReader().Read())
                    {
                        Object strData = sqlInfo.Get_DataReader()["Model"];
                        // Models are appended, so accList grows with each call until cleared
                        // elsewhere.
                        accList.Add(Convert.ToString(strData));
                    }

                    sqlInfo.Get_Connection().Close();
                }
            }
            catch (Exception ex)
            {
                Debug.Print("[DeviceDBClass] Sqlite_DB_GetAccessories() : " + ex.Message);
            }
        }

        public void Sqlite_DB_GetSingleAccessories(string query)
        {
            try
            {
                using (sqlInfo.CreateCommand(sqlInfo.Get_Connection()))
                {
                    sqlInfo.Get_Command().CommandText = query;
                    if (sqlInfo.Get_Connection().State.ToString() != "Open")
                    {
                        sqlInfo.Get_Connection().Open();
                        Debug.Print("Test2: " + sqlInfo.Get_Connection().State.ToString());
                    }

                    sqlInfo.ExecuteReader(sqlInfo.Get_Command());
                    Debug.Print(query);
                    while (sqlInfo.Get_DataReader().Read())
                    {
                        Object strData = sqlInfo.Get_DataReader()["Configuration"];
                        // Appended to accConfigList in row order, after any values from earlier
                        // calls.
                        accConfigList.Add(Convert.ToString(strData));
                    }

                    sqlInfo.Get_Connection().Close();
                }
            }
            catch (Exception ex)
            {
                Debug.Print("[DeviceDBClass] Sqlite_DB_GetSingleAccessories() : " + ex.Message);
            }
        }
        public void Sqlite_DB_GetImagePath(string table, string field_model)
        {
            // Search query for Getting Data.
            try
            {
                using (sqlInfo.CreateCommand(sqlInfo.Get_Connection()))
                {
                    // The table and column are joined into the SQL text directly, and rows come
                    // back sorted by the model column.
                    string strQuery = "SELECT " + field_model + ", ImagePath FROM " + table + " Order By " + field_model;
                    sqlInfo.Get_Command().CommandText = strQuery;
                    if (sqlInfo.Get_Connection().State.ToString() != "Open")
                    {
                        sqlInfo.Get_Connection().Open();
                        Debug.Print("[DeviceDBClass] DB State : " + sqlInfo.Get_Connection().State.ToString());
                    }

                    sqlInfo.ExecuteReader(sqlInfo.Get_Command());
                    while (sqlInfo.Get_DataReader().Read())
                    {
                        Object strModel = sqlInfo.Get_DataReader()[field_model];
                        Object strImagePath = sqlInfo.Get_DataReader()["ImagePath"];

                        // The casts need both columns to hold text; a null or non-text value
                        // throws, which ends the loop with the earlier rows already in list.
                        ImageInfo imageInfo = new ImageInfo((string)strModel, (string)strImagePath);
                        list.Add(imageInfo);
                    }
                    sqlInfo.Get_Connection().Close();
                }

            }
            catch (Exception ex)
            {
                Debug.Print("[DeviceDBClass] Sqlite_DB_GetImagePath() : " + ex.Message);
            }
        }

        public void Delete_ImageInfo()
        {
            try
            {
                // Clears the list in place, so any reference held elsewhere sees it empty too.
                list.Clear();
            }
            catch (Exception ex)
            {
                Debug.Print("[DeviceDBClass] Delete_ImageInfo() : " + ex.Message);
            }
        }
        /// <summary>
        /// Returns a new list on each call, one string per row, unlike the accumulating methods
        /// above.
        /// </summary>
        public List<string> Sqlite_DBSearch_GetModel(string table, string field_model, string strQuery)
        {
            try
            {
                List<string> strArrayList = new List<string>();

                using (sqlInfo.CreateCommand(sqlInfo.Get_Connection()))
                {
                    sqlInfo.Get_Command().CommandText = strQuery;
                    if (sqlInfo.Get_Connection().State.ToString() != "Open")
                    {
                        sqlInfo.Get_Connection().Open();
                    }
                    sqlInfo.ExecuteReader(sqlInfo.Get_Command());
                    Debug.Print("[DeviceDBClass] " + field_model + " : " + strQuery);
                    // With no dot in field_model, LastIndexOf gives -1, so the whole name is used:
                    // "Model" stays "Model".
                    while (sqlInfo.Get_DataReader().Read())
                    {
                        // SQLite names the result column without its alias, so "Group3.Model" is
                        // read as "Model".
                        Object strModel = sqlInfo.Get_DataReader()[field_model.Substring(field_model.LastIndexOf('.') + 1)];
                        strArrayList.Add(Convert.ToString(strModel));
                    }
                    sqlInfo.Get_Connection().Close();
                }
                return strArrayList;
            }
            catch (Exception ex)
            {
                Debug.Print("[DeviceDBClass] Sqlite_DBSearch_GetModel() : " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Keeps the first ImageInfo for each model and drops later ones with the same model, in
        /// input order: [A1, B, A2] gives [A1, B]. The local tmp and list hide the fields of the
        /// same names, which stay unchanged; a null modelList throws and null is returned.
        /// </summary>
        public List<ImageInfo> getDistinctValues(List<ImageInfo> modelList)
        {
            try
            {
                List<string> tmp = new List<string>();
                List<ImageInfo> list = new List<ImageInfo>();

                for (int i = 0; i < modelList.Count; i++)
                {
                    if (tmp.Contains(modelList[i].Get_Model()))
                    {
                        continue;
                    }

                    tmp.Add(modelList[i].Get_Model());
                    list.Add(modelList[i]);
                }
                return list;
            }
            catch (Exception ex)
            {
                Debug.Print("[DeviceDBClass] getDistinctValues() : " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Gives the zero-based index of the last block of five among count items, with 0 for
        /// counts up to 5: 4 gives 0, 5 gives 0, 6 gives 1, 10 gives 1, 11 gives 2.
        /// </summary>
        public int Get_Count_Calculate(int count)
        {
            int result = count / 5;
            int remainder = count % 5;

            if (result == 0)
            {
                return result;
            }
            else
            {
                if (remainder == 0)
                {
                    return (count / 5) - 1;
                }
                else
                {
                    return count / 5;
                }
            }
        }

        /// <summary>
        /// Base versions return null; Excute_Query calls Get_WHERE_Query(string), and with this
        /// base version each such fragment concatenates as empty text.
        /// </summary>
        public virtual string Get_SELECT_Query(string strCon, string strIndex, string strOr)
        {
            return null;
        }

        public virtual string Get_SELECT_Query(string strCon, string strIndex, string strOr, string filedname)
        {
            return null;
        }

        public virtual string Get_WHERE_Query(string strCon)
        {
            return null;
        }

        public virtual string Get_WHERE_Query(string strCon, string filedname)
        {
            return null;
        }
        /// <summary>
        /// Base versions do nothing.
        /// </summary>
        public virtual void Create_Query(string strCon, string strIndex, int nControlCheck, int nGroupNum, int nControlNum)
        {
        }
        public virtual void Create_Query(string strCon, string strIndex, int nControlCheck, int nGroupNum, int nControlNum, double nOption)
        {
        }
        public virtual void Create_Query(string strCon, string strIndex, int nControlCheck, int nGroupNum, int nControlNum, string table, string filedname)
        {
        }

        /// <summary>
        /// Runs the search over every group whose count_ is above zero, with the sub-selects and
        /// the qualified column that the overrides of Get_WHERE_Query give, and leaves the models in
        /// tmp.
        /// </summary>
        public virtual void Excute_Query()
        {
            try
            {
                // nOP_Count counts active entries; nAV_Count is the index of the last block of
                // five, so 3 active entries give 0 and 7 give 1.
                int nOP_Count = 0;
                int nAV_Count = 0;
                int nGroup_Index = 0;
                // nGroup_S_Index marks the first entry of the current block, used on the left of
                // every join condition; nGroup_C_Index is the last entry consumed, so each inner
                // scan resumes right after it.
                int nGroup_S_Index = -1;
                int nGroup_C_Index = -1;
                int nClearTempIndex = 0;
                // nTmp keeps the first active entry, whose column the outermost SELECT returns.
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
                nClearTempIndex = Get_Count_Calculate(nAV_Count);

                if (nOP_Count > 0)
                {
                    nGroup_Index = -1;
                    // Each pass of i consumes one active entry: the inner loop skips entries whose
                    // count_ is 0 and breaks at the first active one.
                    for (int i = 0; i < nOP_Count; i++)
                    {
                        // Every fifth active entry starts a new block, moving to the next
                        // strClass_M slot.
                        if (i % 5 == 0)
                            nGroup_Index++;

                        for (int j = nGroup_C_Index + 1; j < strSELECT.Count; j++)
                        {
                            //5개씩 끊어서 그룹화하는 방법 - Select에서 i%5 == 0 일 때 Where DISTINCT Group0 From (
                            if (i % 5 == 0 && strSELECT[j].count_ > 0)
                            {
                                strSelect = null;
                                strGroup = null;

                                nGroup_C_Index = j;
                                nGroup_S_Index = j;
                                // Only the first block gets the outer " SELECT DISTINCT ... FROM
                                // (" prefix; strSelect is reset at each block start, so later
                                // blocks carry none.
                                if(i == 0)
                                {
                                    nTmp = j;
                                    strSelect = " SELECT DISTINCT " + Get_WHERE_Query(strSELECT[nTmp].group_) + " FROM (";
                                }

                                strClass_M[nGroup_Index].group_ = Get_WHERE_Query(strSELECT[j].group_);
                                strTempClass = strSELECT[j].select_;
                                // With at most five active entries there is a single block, its
                                // inner SELECT is not DISTINCT and the result column is the first
                                // entry's; with more blocks both are DISTINCT and the result is
                                // read from the Model column.
                                if (nAV_Count == 0)
                                { 
                                    // The alias uses j, the entry's position in strSELECT, not the
                                    // block number.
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
                                // The second entry of a block opens the WHERE clause, tying it to
                                // the block's first entry; the branch below adds AND conditions
                                // for the rest.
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

                        // Rewritten on every pass, so the slot ends up with all entries of its
                        // block. Active entries at 0, 2 and 3 with fragments S0, S2, S3 and
                        // columns W0, W2, W3 give " SELECT DISTINCT W0 FROM (SELECT W0 FROM
                        // S0,S2,S3 WHERE W0 = W2 AND W0 = W3) As Group0".
                        strClass_M[nGroup_Index].select_ = strSelect + strWhere + strTempClass + strOP + strGroup; 
                    }
                    // Reset so strOP now gathers the conditions joining blocks rather than
                    // entries.
                    strOP = null; strTempClass = null; strWhere = null; strSelect = null; strGroup = null;

                    // Blocks are joined with ", (" and each later block's group_ is equated to
                    // block 0's: with two blocks the text becomes block0 + ", (" + block1 + "
                    // WHERE g0 = g1", where block1 ends with its own ") As Group" alias.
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

                // With no active entries both parts are null and the concatenation gives an empty
                // string, which leads to tmp = null.
                strClass = strClass + strOP;

                if (!string.IsNullOrEmpty(strClass))
                {
                    Debug.Print(strClass);
                    // Runs the text with strTable and the column chosen above; if that query
                    // fails, tmp receives null.
                    tmp = Sqlite_DBSearch_GetModel(strTable, strFieldModel, strClass);
                }
                else
                    tmp = null;
            }
            catch(Exception e)
            {
                // An exception here, such as strClass_M holding fewer slots than blocks, leaves
                // tmp at its earlier value.
                Debug.Print("[DeviceDBClass] Excute_Query() :" + e.Message);
            }
        }

        /// <summary>
        /// Base version does nothing.
        /// </summary>
        public virtual void Excute_Query(string filedname)
        {
        }

        /// <summary>
        /// Base versions do nothing.
        /// </summary>
        public virtual void Excute_Uncheck_Query(string strCon, string strIndex, int nControlCheck, int nGroupNum, int nControlNum)
        {
        }
        public virtual void Excute_Uncheck_Query(string strCon, string strIndex, int nControlCheck, int nGroupNum, int nControlNum, string filedname)
        {
        }
    }
}
