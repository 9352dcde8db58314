/*
 * Holds the left and right picture collections behind a drag-and-drop product picker, and fills
 * the left one from six SQLite-backed device objects: encoder, camera, analog camera and three
 * recorders. A check or uncheck event (bCheck) reaches one of the Display_* methods. It adjusts
 * that device's per-group count and query, reloads model image entries, and refills PicturesLeft
 * with the models the query matched. Models already in DragDropHelper's static selection lists are
 * flagged and their item containers disabled. The Get_* methods pick a device object by table
 * name, run or reuse its spec, field, classification or accessory query, and return copies
 * translated through MultilingualOperation. Selection state lives in static DragDropHelper
 * members, so it is shared with the helper and with every Album instance.
 */
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using ProductsSelector;

namespace DragDropListBox
{
    /// <summary>
    /// A sample business object.
    /// </summary>
    public class Album
    {

        #region Constructor & Fields
        /// <summary>
        /// MultilingualOperation is initialised here, before Set_TransText sets its Language and
        /// asks it for translations. Both picture lists start as empty collections rather than
        /// null, so the first Clear or Add in a display method has something to work on.
        /// </summary>
        public Album()
        {
            MultilingualOperation.Init();
            // Default to empty pictures
            this.PicturesLeft = new ObservableCollection<Picture>();
            this.PicturesRight = new ObservableCollection<Picture>();		
        }

        private ObservableCollection<Picture> myPicturesLeft;
        private ObservableCollection<Picture> myPicturesRight;

        /// <summary>
        /// The display methods clear and refill this collection in place rather than replacing it.
        /// Anything observing the instance therefore sees each change, but assigning a new
        /// collection through the setter swaps out the one those methods fill.
        /// </summary>
        public ObservableCollection<Picture> PicturesLeft
        {
            get { return myPicturesLeft; }
            set { myPicturesLeft = value; }
        }

        /// <summary>
        /// Nothing in this class adds to this collection; Display_Clear_DragBox is the only member
        /// here that changes its contents.
        /// </summary>
        public ObservableCollection<Picture> PicturesRight
        {
            get { return myPicturesRight; }
            set { myPicturesRight = value; }
        }
        #endregion

        #region Methods
        // Encoder 객체 생성
        DeviceDBClass enc = new EncoderDBClass();
      
        // Camera 객체 생성
        DeviceDBClass cam = new CameraDBClass("Camera");

        // 아날로그 Camera 객체 생성
        DeviceDBClass an_cam = new CameraDBClass("Analog_Camera");

        // Recorder객체 생성 - DVR
        DeviceDBClass dvr = new RecorderDBClass();

        // Recoder객체 생성 - HW_NVR
        DeviceDBClass nvr = new RecorderDBClass();
        // Recorder객체 생성 - SW_NVR
        DeviceDBClass sw_nvr = new RecorderDBClass();

        public int nStingLength = 0;
        
        /// <summary>
        /// Reset to zero at the start of every Display_* call and incremented once per picture
        /// added. After such a call returns normally, it equals the number of pictures placed in
        /// PicturesLeft, and during the call it doubles as the index of the picture just added.
        /// </summary>
        private int nPictureCnt = 0;  // 선택된 제품의 Model개수 카운터

        /// <summary>
        /// Reports the count from the most recent Display_* call, not a live count of PicturesLeft.
        /// Removals by Display_Remove_SelectedType or Display_Remove_DeviceDBImage do not change
        /// it.
        /// </summary>
        public int Get_PictureCount()
        {
            return nPictureCnt;
        }

        /// <summary>
        /// Reads DragDropHelper's static modelSelect, so the result is whatever the helper last
        /// stored there, shared across all Album instances.
        /// </summary>
        public string Get_SelectModelName()
        {
            return DragDropHelper.modelSelect.ImageName;
        }

        /// <summary>
        /// Only the analog camera object is reset here. Its nCheck returns to 0, which lets
        /// Get_FieldName query the Analog_Camera field names again. Its order lists are replaced
        /// with new empty lists, so Get_MiddleClassi_Config returns an empty list for Analog_Camera
        /// until they are filled again. The other five device objects keep their state.
        /// </summary>
        public void Set_Init_SelectModelName()
        {
            
            an_cam.nCheck = 0;
            an_cam.orderConfig = null;
            an_cam.orderClass = null;
            an_cam.orderConfig = new List<string>();
            an_cam.orderClass = new List<string>();
       
            DragDropHelper.Set_Init_SelectModelName();
        }

        /// <summary>
        /// Returns the helper's static list itself, not a copy, so a caller that modifies it
        /// changes the selection state that every Display_* method reads.
        /// </summary>
        public List<string> Get_SelectModelNameList()
        {
            return DragDropHelper.modelSelectlist;
        }

        /// <summary>
        /// The selection list, the distinct flags and the disabled element list are parallel and
        /// are cleared together, along with the compare box's pressed index.
        /// </summary>
        public void Clear_SelectModelNameList()
        {
            // The display methods index bDistinctList[k] and element[k] by the position k in
            // modelSelectlist. Clearing only some of these lists would leave that pairing pointing
            // at the wrong entries.
            DragDropHelper.modelSelectlist.Clear();
            DragDropHelper.bDistinctList.Clear();
            DragDropHelper.element.Clear();
            DragDropHelper.nListView_item = 0;
        }

        /// <summary>
        /// Enc데이터 항목 별로 모델 보여 주기
        /// </summary>
        /// <param name="strCon">Encoder각 항목별로 모델 쿼리문 스트링</param>
        /// <param name="strIndex">Encoder 각 항목별 인덱스</param>
        public void Display_EncoderDBImage(string strCon, string strIndex, int nGroupNum, int nControlNum, bool bCheck, string language)
        {
            // Every display call starts from zero because the counter is later used as the
            // container index of the picture just added.
            nPictureCnt = 0;
            int nIndex = Convert.ToInt32(strIndex);

            // Opens the table named by enc.strTable before any query step runs on the encoder
            // object.
            enc.Sqlite_DB_Open(enc.strTable);

            if (bCheck == true)  // Checkbox ... Yes
            {
                // Unlike the camera and recorder paths, the encoder adds to the group's count on
                // every check without testing strConIdx. For example, checking two boxes in group
                // 1 leaves count_ at 2, and that new value is passed to Create_Query for the
                // group.
                enc.strSELECT[nGroupNum].count_ = enc.strSELECT[nGroupNum].count_ + 1; // 옵션 해당 개수 구하기

                enc.Create_Query(strCon, strIndex, enc.strSELECT[nGroupNum].count_, nGroupNum, nControlNum); // 옵션 쿼리문 생성

            }
            else 
            {
                // Subtracts without a guard, mirroring the increment above. Excute_Uncheck_Query
                // then rebuilds the group's query with the reduced count.
                enc.strSELECT[nGroupNum].count_ = enc.strSELECT[nGroupNum].count_ - 1; // 옵션 해당 개수 구하기

                enc.Excute_Uncheck_Query(strCon, strIndex, enc.strSELECT[nGroupNum].count_, nGroupNum, nControlNum); // 옵션 쿼리문 생성 
            }

            // Loads the entries read below from enc.list, each giving a model name through
            // Get_Model and an image path through Get_ImagePath; the lookup is keyed by the Model
            // column.
            enc.Sqlite_DB_GetImagePath(enc.strTable, "Model");

            // enc.list is replaced by whatever getDistinctValues returns, and the matching loop
            // iterates that result.
            enc.list = enc.getDistinctValues(enc.list);

            // enc.tmp holds the strings the loop compares against model names. When it is null,
            // the else branch only empties the left panel, and modelAllList and the selection
            // flags keep their previous contents.
            if (enc.tmp != null)
            {
                PicturesLeft.Clear();

                #region 복합 쿼리가 존재할 경우 Distinct리스트랑 비교후 왼쪽에 이미지 추가
                /// 복합 쿼리가 존재할 경우 Distinct리스트랑 비교후 왼쪽에 이미지 추가
                {
                    PicturesLeft.Clear();
                    // modelAllList is rebuilt next to PicturesLeft, so the helper's list of shown
                    // model names follows the same order as the pictures.
                    DragDropHelper.modelAllList.Clear();

                    //bool초기화---적용된 항목을 모두 해제시키려면 미리 초기화 해주어야함
                    for (int k = 0; k < DragDropHelper.bDistinctList.Count; k++)
                    {
                        // Every flag is reset to "name:false" before matching, so a selected model
                        // that the new filter no longer shows loses its ":true" mark. The loop
                        // reads modelSelectlist[k], so bDistinctList must not be longer than
                        // modelSelectlist.
                        DragDropHelper.bDistinctList[k] = DragDropHelper.modelSelectlist[k] + ":false";
                    }

                    // The outer loop walks enc.list, so pictures appear in enc.list order rather
                    // than tmp order, and an entry is kept when its model equals any tmp string.
                    // Example: list [A, B, C] with tmp [C, A] gives PicturesLeft [A, C] and
                    // nPictureCnt 2.
                    for (int i = 0; i < enc.list.Count; i++)
                    {
                        for (int j = 0; j < enc.tmp.Count; j++)
                        {
                            if (enc.list[i].Get_Model().CompareTo(enc.tmp[j]) == 0)
                            {
                                PicturesLeft.Add(new Picture(new Uri(enc.list[i].Get_ImagePath(), UriKind.RelativeOrAbsolute), enc.list[i].Get_Model(), "")); // 왼쪽에 모델 이미지 보여주기
                                DragDropHelper.modelAllList.Add(enc.list[i].Get_Model());

                                // After this increment, nPictureCnt - 1 is the index of the
                                // picture just added, which the container lookup below depends on.
                                nPictureCnt++;

                                for (int k = 0; k < DragDropHelper.modelSelectlist.Count; k++)
                                {
                                    // A shown model that also appears in the selection list gets
                                    // its flag set to ":true", and its item in the left list is
                                    // disabled.
                                    if (enc.tmp[j].CompareTo(DragDropHelper.modelSelectlist[k]) == 0)
                                    {
                                        if (nPictureCnt > 0)
                                        {
                                            DragDropHelper.bDistinctList[k] = DragDropHelper.modelSelectlist[k] + ":true";   // 방금 가져온 모델들의 Enabled를 true -> false로 변경

                                            // ContainerFromIndex(nPictureCnt - 1) fetches the
                                            // generated container for the picture just added; for
                                            // example, the third match uses index 2. The element
                                            // found is stored in element[k], the slot paired with
                                            // selection index k, and then disabled.
                                            Visual targetVisual = DragDropHelper.objItemControl.ItemContainerGenerator.ContainerFromIndex(nPictureCnt-1) as Visual;
                                            DragDropHelper.element[k] = DragDropHelper.objItemControl.ContainerFromElement(targetVisual) as FrameworkElement;
                                            DragDropHelper.element[k].IsEnabled = false;
                                            // Only the first selection entry equal to this model
                                            // is flagged and disabled.
                                            break;
                                        }
                                    }
                                }
                                // Stops scanning tmp once a match is found, so each enc.list entry
                                // yields at most one picture even if tmp repeats a model.
                                break;
                            }
                        }
                    }    
                }
                #endregion               
            }
            else // Encoder는 SDKModel이 없으므로 else로 독립시켜줌
            {
                PicturesLeft.Clear();
            }
        } // Display_EncoderDBImage


        /// <summary>
        /// CAmera 데이터 항목별로 모델 보여 주기
        /// </summary>
        /// <param name="strCon">Camera 각 항목별로 모델 쿼리문 스트링</param>
        /// <param name="strIndex">Camera 각 항목별 인덱스</param>
        /// <param name="nGroupNum">Radio버튼(대분류) 번호</param>
        /// <param name="nControlNum">체크박스 번호</param>
        /// <param name="bCheck">체크박스 체크 여부</param>
        /// <param name="nOption">체크박스 옵션(숫자)</param>
        public void Display_CameraDBImage(string strCon, string strIndex, int nGroupNum, int nControlNum, bool bCheck, double nOption, string language)
        {
            
            // Reset for the same reason as in the encoder method: it becomes the container index
            // of each newly added picture.
            nPictureCnt = 0;
            int nIndex = Convert.ToInt32(strIndex);

            // Opens the camera table named by cam.strTable; cam keeps its own counts and query
            // state apart from the analog camera object.
            cam.Sqlite_DB_Open(cam.strTable);
            
            
            if (bCheck == true) // Checkbox2가 눌림
            {

                // The group count rises only while this control's strConIdx slot still equals the
                // empty string. This gives the camera path a guard that the encoder path lacks,
                // keyed on that slot rather than on the check event alone.
                if (cam.strConIdx[nGroupNum].index_[nControlNum] == "")
                {
                    cam.strSELECT[nGroupNum].count_ = cam.strSELECT[nGroupNum].count_ + 1; // 체     
                   
                }

                // nOption carries the checkbox's numeric option into the camera query builder.
                // Create_Query runs on every check, whether or not the count was raised above.
                cam.Create_Query(strCon, strIndex, cam.strSELECT[nGroupNum].count_, nGroupNum, nControlNum, nOption); // 체크박스 2개 이상 쿼리문 생성
            
            }
            else
            {                
                // The count drops only when the control's slot is non-empty, meaning it had been
                // counted. Excute_Uncheck_Query runs in either case.
                if (cam.strConIdx[nGroupNum].index_[nControlNum] != "") 
                {
                    cam.strSELECT[nGroupNum].count_ = cam.strSELECT[nGroupNum].count_ - 1; // 체크박스 2개 이상
                    
                }
                cam.Excute_Uncheck_Query(strCon, strIndex, cam.strSELECT[nGroupNum].count_, nGroupNum, nControlNum); // 체크박스 2개 이상

            }

            // Loads the model and image-path entries for the Camera table's Model column into
            // cam.list.
            cam.Sqlite_DB_GetImagePath(cam.strTable, "Model");

            cam.list = cam.getDistinctValues(cam.list);

            // From here the matching is the same as in Display_EncoderDBImage, using cam.list and
            // cam.tmp against the shared helper lists.
            if (cam.tmp != null)
            {
                PicturesLeft.Clear();

                #region 복합 쿼리가 존재할 경우 Distinct리스트랑 비교후 왼쪽에 이미지 추가
                /// 복합 쿼리가 존재할 경우 Distinct리스트랑 비교후 왼쪽에 이미지 추가
                {
                    PicturesLeft.Clear();
                    DragDropHelper.modelAllList.Clear();

                    //bool초기화---적용된 항목을 모두 해제시키려면 미리 초기화 해주어야함
                    for (int k = 0; k < DragDropHelper.bDistinctList.Count; k++)
                    {
                        // The flags are reset before matching so a selected camera model no longer
                        // in the filter result loses its ":true" mark.
                        DragDropHelper.bDistinctList[k] = DragDropHelper.modelSelectlist[k] + ":false";
                    }

                    for (int i = 0; i < cam.list.Count; i++)
                    {
                        for (int j = 0; j < cam.tmp.Count; j++)
                        {
                            if (cam.list[i].Get_Model().CompareTo(cam.tmp[j]) == 0)
                            {
                                PicturesLeft.Add(new Picture(new Uri(cam.list[i].Get_ImagePath(), UriKind.RelativeOrAbsolute), cam.list[i].Get_Model(), "")); // 왼쪽에 모델 이미지 보여주기
                                DragDropHelper.modelAllList.Add(cam.list[i].Get_Model());
                                
                                nPictureCnt++;

                                for (int k = 0; k < DragDropHelper.modelSelectlist.Count; k++)
                                {
                                    if (cam.tmp[j].CompareTo(DragDropHelper.modelSelectlist[k]) == 0)
                                    {
                                        if (nPictureCnt > 0)
                                        {
                                            DragDropHelper.bDistinctList[k] = DragDropHelper.modelSelectlist[k] + ":true";   // 방금 가져온 모델들의 Enabled를 true -> false로 변경

                                            // As in the encoder path, the container of the picture
                                            // just added (index nPictureCnt - 1) is the one
                                            // disabled and stored in element[k].
                                            Visual targetVisual = DragDropHelper.objItemControl.ItemContainerGenerator.ContainerFromIndex(nPictureCnt - 1) as Visual;
                                            DragDropHelper.element[k] = DragDropHelper.objItemControl.ContainerFromElement(targetVisual) as FrameworkElement;
                                            DragDropHelper.element[k].IsEnabled = false;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
                #endregion
            } 
            else // Encoder는 SDKModel이 없으므로 else로 독립시켜줌
            {
                PicturesLeft.Clear();
            }           
        }


        /// <summary>
        /// 아날로그 Camera 데이터 항목별로 모델 보여 주기
        /// </summary>
        /// <param name="strCon">Camera 각 항목별로 모델 쿼리문 스트링</param>
        /// <param name="strIndex">Camera 각 항목별 인덱스</param>
        /// <param name="nGroupNum">Radio버튼(대분류) 번호</param>
        /// <param name="nControlNum">체크박스 번호</param>
        /// <param name="bCheck">체크박스 체크 여부</param>
        /// <param name="nOption">체크박스 옵션(숫자)</param>
        public void Display_Analog_CameraDBImage(string strCon, string strIndex, int nGroupNum, int nControlNum, bool bCheck, double nOption, string language)
        {
            // Each analog display starts with a zero picture count, used as the container index of
            // each added picture.
            nPictureCnt = 0;
            int nIndex = Convert.ToInt32(strIndex);

            // Uses the separate an_cam object, so analog camera filters keep their own group
            // counts and query state apart from cam, although both are CameraDBClass.
            an_cam.Sqlite_DB_Open(an_cam.strTable);


            if (bCheck == true) // Checkbox가 눌림
            {

                // Counted only while the control's strConIdx slot is empty, so the group count is
                // raised once per control rather than once per event.
                if (an_cam.strConIdx[nGroupNum].index_[nControlNum] == "")
                {
                    an_cam.strSELECT[nGroupNum].count_ = an_cam.strSELECT[nGroupNum].count_ + 1; // 체     

                }

                an_cam.Create_Query(strCon, strIndex, an_cam.strSELECT[nGroupNum].count_, nGroupNum, nControlNum, nOption); // 체크박스 2개 이상 쿼리문 생성

            }
            else
            {
                // The count drops only for a control whose slot is non-empty; the uncheck query is
                // rebuilt either way.
                if (an_cam.strConIdx[nGroupNum].index_[nControlNum] != "")
                {
                    an_cam.strSELECT[nGroupNum].count_ = an_cam.strSELECT[nGroupNum].count_ - 1; // 체크박스 2개 이상

                }
                an_cam.Excute_Uncheck_Query(strCon, strIndex, an_cam.strSELECT[nGroupNum].count_, nGroupNum, nControlNum); // 체크박스 2개 이상
            }

            an_cam.Sqlite_DB_GetImagePath(an_cam.strTable, "Model");

            an_cam.list = an_cam.getDistinctValues(an_cam.list);

            // When an_cam.tmp is null, only PicturesLeft is cleared; the helper's flags and
            // modelAllList are left as they were.
            if (an_cam.tmp != null)
            {
                PicturesLeft.Clear();

                #region 복합 쿼리가 존재할 경우 Distinct리스트랑 비교후 왼쪽에 이미지 추가
                /// 복합 쿼리가 존재할 경우 Distinct리스트랑 비교후 왼쪽에 이미지 추가
                {
                    PicturesLeft.Clear();
                    DragDropHelper.modelAllList.Clear();

                    //bool초기화---적용된 항목을 모두 해제시키려면 미리 초기화 해주어야함
                    for (int k = 0; k < DragDropHelper.bDistinctList.Count; k++)
                    {
                        // Flags are reset to ":false" first, so only models shown by this analog
                        // query can end up marked ":true" below.
                        DragDropHelper.bDistinctList[k] = DragDropHelper.modelSelectlist[k] + ":false";
                    }

                    for (int i = 0; i < an_cam.list.Count; i++)
                    {
                        for (int j = 0; j < an_cam.tmp.Count; j++)
                        {
                            if (an_cam.list[i].Get_Model().CompareTo(an_cam.tmp[j]) == 0)
                            {
                                PicturesLeft.Add(new Picture(new Uri(an_cam.list[i].Get_ImagePath(), UriKind.RelativeOrAbsolute), an_cam.list[i].Get_Model(), "")); // 왼쪽에 모델 이미지 보여주기
                                DragDropHelper.modelAllList.Add(an_cam.list[i].Get_Model());

                                nPictureCnt++;

                                for (int k = 0; k < DragDropHelper.modelSelectlist.Count; k++)
                                {
                                    if (an_cam.tmp[j].CompareTo(DragDropHelper.modelSelectlist[k]) == 0)
                                    {
                                        if (nPictureCnt > 0)
                                        {
                                            DragDropHelper.bDistinctList[k] = DragDropHelper.modelSelectlist[k] + ":true";   // 방금 가져온 모델들의 Enabled를 true -> false로 변경

                                            // nPictureCnt - 1 indexes the picture added just
                                            // above; its container is disabled and stored at the
                                            // selection index k.
                                            Visual targetVisual = DragDropHelper.objItemControl.ItemContainerGenerator.ContainerFromIndex(nPictureCnt - 1) as Visual;
                                            DragDropHelper.element[k] = DragDropHelper.objItemControl.ContainerFromElement(targetVisual) as FrameworkElement;
                                            DragDropHelper.element[k].IsEnabled = false;
                                            break;
                                        }
                                    }
                                }
                                break;

                                
                            }
                        }
                    }
                    
                }
                #endregion
            }
            else // Encoder는 SDKModel이 없으므로 else로 독립시켜줌
            {
                PicturesLeft.Clear();
            }
        }
        /// <summary>
        /// DVR Recorder 데이터 항목별로 모델 보여 주기 (DragDropHelper.CheckClassify()에서 참조됨)
        /// </summary>
        /// <param name="strCon">Recorder 각 항목별로 모델 쿼리문 스트링</param>
        /// <param name="strIndex">Recorder 각 항목별 인덱스</param>
        public void Display_DVR_RecorderDBImage(string table, string filedname, string strCon, string strIndex, int nGroupNum, int nControlNum, bool bCheck, string language)
        {
            // Reset so the counter can serve as the index of each newly added DVR picture.
            nPictureCnt = 0;
            int nIndex = Convert.ToInt32(strIndex);

            // Opens dvr.strTable, but the image lookup below uses the table and field name passed
            // in, so the caller decides which table and model column the pictures come from.
            dvr.Sqlite_DB_Open(dvr.strTable);

            if (bCheck == true) // Checkbox2가 눌림
            {
                // The group count rises only while this control's strConIdx slot is empty, as in
                // the camera path.
                if (dvr.strConIdx[nGroupNum].index_[nControlNum] == "")
                {
                    dvr.strSELECT[nGroupNum].count_ = dvr.strSELECT[nGroupNum].count_ + 1; // 체크박스 2개 이상                
                }

                // Unlike the camera builder, the recorder builder receives the table and field
                // name instead of a numeric option.
                dvr.Create_Query(strCon, strIndex, dvr.strSELECT[nGroupNum].count_, nGroupNum, nControlNum, table, filedname); // 체크박스 2개 이상 쿼리문 생성
            }
            else
            {
                if (bCheck == false)
                {
                    if (dvr.strConIdx[nGroupNum].index_[nControlNum] != "")
                    {
                        dvr.strSELECT[nGroupNum].count_ = dvr.strSELECT[nGroupNum].count_ - 1; // 체크박스 2개 이상
                    }
                    // The field name is passed to the uncheck builder as well, and the query is
                    // rebuilt whether or not the count changed.
                    dvr.Excute_Uncheck_Query(strCon, strIndex, dvr.strSELECT[nGroupNum].count_, nGroupNum, nControlNum, filedname); // 체크박스 2개 이상  
                }
            }

            // Reads image entries from the caller's table and field, not from dvr.strTable.
            dvr.Sqlite_DB_GetImagePath(table, filedname);

            dvr.list = dvr.getDistinctValues(dvr.list);

            // The matching below mirrors the encoder method, using dvr.list and dvr.tmp.
            if (dvr.tmp != null)
            {
                PicturesLeft.Clear();

                {
                    PicturesLeft.Clear();
                    DragDropHelper.modelAllList.Clear();

                    //bool초기화---적용된 항목을 모두 해제시키려면 미리 초기화 해주어야함
                    for (int k = 0; k < DragDropHelper.bDistinctList.Count; k++)
                    {
                        // Resets every selection flag before the DVR matches set some of them back
                        // to ":true".
                        DragDropHelper.bDistinctList[k] = DragDropHelper.modelSelectlist[k] + ":false";
                    }

                    for (int i = 0; i < dvr.list.Count; i++)
                    {
                        for (int j = 0; j < dvr.tmp.Count; j++)
                        {
                            if (dvr.list[i].Get_Model().CompareTo(dvr.tmp[j]) == 0)
                            {
                                PicturesLeft.Add(new Picture(new Uri(dvr.list[i].Get_ImagePath(), UriKind.RelativeOrAbsolute), dvr.list[i].Get_Model(), "")); // 왼쪽에 모델 이미지 보여주기
                                DragDropHelper.modelAllList.Add(dvr.list[i].Get_Model());

                                nPictureCnt++;

                                for (int k = 0; k < DragDropHelper.modelSelectlist.Count; k++)
                                {
                                    if (dvr.tmp[j].CompareTo(DragDropHelper.modelSelectlist[k]) == 0)
                                    {
                                        if (nPictureCnt > 0)
                                        {
                                            DragDropHelper.bDistinctList[k] = DragDropHelper.modelSelectlist[k] + ":true";   // 방금 가져온 모델들의 Enabled를 true -> false로 변경

                                            // Disables the container of the DVR picture just
                                            // added, at index nPictureCnt - 1, and stores it in
                                            // element[k].
                                            Visual targetVisual = DragDropHelper.objItemControl.ItemContainerGenerator.ContainerFromIndex(nPictureCnt - 1) as Visual;
                                            DragDropHelper.element[k] = DragDropHelper.objItemControl.ContainerFromElement(targetVisual) as FrameworkElement;
                                            DragDropHelper.element[k].IsEnabled = false;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }    
                }
            }
            else // Encoder는 SDKModel이 없으므로 else로 독립시켜줌
            {
                PicturesLeft.Clear();
            }
        }

        /// <summary>
        /// NVR Recorder 데이터 항목별로 모델 보여 주기 (DragDropHelper.CheckClassify()에서 참조됨)
        /// </summary>
        /// <param name="strCon">Recorder 각 항목별로 모델 쿼리문 스트링</param>
        /// <param name="strIndex">Recorder 각 항목별 인덱스</param>
        public void Display_NVR_RecorderDBImage(string table, string filedname, string strCon, string strIndex, int nGroupNum, int nControlNum, bool bCheck, string language)
        {
            // Reset so the counter can serve as the index of each newly added NVR picture.
            nPictureCnt = 0;
            int nIndex = Convert.ToInt32(strIndex);

            // Same flow as the DVR method, but on the nvr object, so hardware NVR filter counts
            // are kept apart from the DVR ones.
            nvr.Sqlite_DB_Open(nvr.strTable);
  
            if (bCheck == true) // Checkbox2가 눌림
            {
                // Raised only while this control's strConIdx slot is empty, matching the DVR rule.
                if (nvr.strConIdx[nGroupNum].index_[nControlNum] == "")
                {
                    nvr.strSELECT[nGroupNum].count_ = nvr.strSELECT[nGroupNum].count_ + 1; // 체크박스 2개 이상
                }
                
                nvr.Create_Query(strCon, strIndex, nvr.strSELECT[nGroupNum].count_, nGroupNum, nControlNum, table, filedname); // 체크박스 2개 이상 쿼리문 생성
            }
            else
            {
                if (bCheck == false)
                {
                    if (nvr.strConIdx[nGroupNum].index_[nControlNum] != "")
                    {
                        nvr.strSELECT[nGroupNum].count_ = nvr.strSELECT[nGroupNum].count_ - 1; // 체크박스 2개 이상
                    }
                    nvr.Excute_Uncheck_Query(strCon, strIndex, nvr.strSELECT[nGroupNum].count_, nGroupNum, nControlNum, filedname); // 체크박스 2개 이상
                }
            }

            // Image entries come from the table and field the caller passes, not from
            // nvr.strTable.
            nvr.Sqlite_DB_GetImagePath(table, filedname);

            nvr.list = nvr.getDistinctValues(nvr.list);

            // A null nvr.tmp leaves only an empty left panel; the flags and modelAllList keep
            // their previous contents.
            if (nvr.tmp != null)
            {
                PicturesLeft.Clear();

                {
                    PicturesLeft.Clear();
                    DragDropHelper.modelAllList.Clear();

                    //bool초기화---적용된 항목을 모두 해제시키려면 미리 초기화 해주어야함
                    for (int k = 0; k < DragDropHelper.bDistinctList.Count; k++)
                    {
                        DragDropHelper.bDistinctList[k] = DragDropHelper.modelSelectlist[k] + ":false";
                    }

                    for (int i = 0; i < nvr.list.Count; i++)
                    {
                        for (int j = 0; j < nvr.tmp.Count; j++)
                        {
                            if (nvr.list[i].Get_Model().CompareTo(nvr.tmp[j]) == 0)
                            {
                                PicturesLeft.Add(new Picture(new Uri(nvr.list[i].Get_ImagePath(), UriKind.RelativeOrAbsolute), nvr.list[i].Get_Model(), "")); // 왼쪽에 모델 이미지 보여주기
                                DragDropHelper.modelAllList.Add(nvr.list[i].Get_Model());

                                nPictureCnt++;

                                for (int k = 0; k < DragDropHelper.modelSelectlist.Count; k++)
                                {
                                    if (nvr.tmp[j].CompareTo(DragDropHelper.modelSelectlist[k]) == 0)
                                    {
                                        if (nPictureCnt > 0)
                                        {
                                            DragDropHelper.bDistinctList[k] = DragDropHelper.modelSelectlist[k] + ":true";   // 방금 가져온 모델들의 Enabled를 true -> false로 변경

                                            // Disables the container of the NVR picture just added
                                            // and records it in element[k] for selection index k.
                                            Visual targetVisual = DragDropHelper.objItemControl.ItemContainerGenerator.ContainerFromIndex(nPictureCnt - 1) as Visual;
                                            DragDropHelper.element[k] = DragDropHelper.objItemControl.ContainerFromElement(targetVisual) as FrameworkElement;
                                            DragDropHelper.element[k].IsEnabled = false;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }    
                }
                
            }
            else // Encoder는 SDKModel이 없으므로 else로 독립시켜줌
            {
                PicturesLeft.Clear();
            }
        }

        /// <summary>
        /// SW-NVR Recorder 데이터 항목별로 모델 보여 주기 (DragDropHelper.CheckClassify()에서 참조됨)
        /// </summary>
        /// <param name="strCon">Recorder 각 항목별로 모델 쿼리문 스트링</param>
        /// <param name="strIndex">Recorder 각 항목별 인덱스</param>
        public void Display_SW_NVR_RecorderDBImage(string table, string filedname, string strCon, string strIndex, int nGroupNum, int nControlNum, bool bCheck, string language)
        {
            // The counter still ends equal to the number of pictures added, even though no
            // container lookups happen in this method.
            nPictureCnt = 0;
            int nIndex = Convert.ToInt32(strIndex);

            // Opens sw_nvr.strTable, while the image lookup uses the table and field passed in.
            sw_nvr.Sqlite_DB_Open(sw_nvr.strTable);

            // No check or uncheck query step runs on sw_nvr before the image lookup, so the shown
            // set does not depend on bCheck.
            sw_nvr.Sqlite_DB_GetImagePath(table, filedname);

            sw_nvr.list = sw_nvr.getDistinctValues(sw_nvr.list);

            // Every distinct entry is shown, with no tmp matching. modelAllList, the selection
            // flags and item enabling are left untouched here, so selected SW NVR models are not
            // disabled.
            PicturesLeft.Clear();
            for (int i = 0; i < sw_nvr.list.Count; i++)
            {
                PicturesLeft.Add(new Picture(new Uri(sw_nvr.list[i].Get_ImagePath(), UriKind.RelativeOrAbsolute), sw_nvr.list[i].Get_Model(), "")); // 왼쪽에 모델 이미지 보여주기
                // Counts each picture so that Get_PictureCount matches the number of SW NVR
                // entries shown.
                nPictureCnt++;
            }
        }

        /// <summary>
        /// 모델의 사양 가져오기(레이아웃 수정 및 DragDropHelper.CheckClassify()에서 참조됨)
        /// </summary>
        /// <param name="query">table의 사양을 가져오기 위한 쿼리문</param>
        /// <param name="language">번역도구 함수에 인수로 들어갈 지역/국가 코드값</param>
        public List<string> Get_DeviceSpec(string query, string model, string language)
        {
            List<string> changeList = null;

            // Substring(14) drops a fixed 14-character prefix and compares the rest with a table
            // name, so the query must be exactly that prefix plus the bare table name. For
            // example, "Select * From Camera" has 14 characters before "Camera". A shorter query
            // throws ArgumentOutOfRangeException, and one with text after the table name matches
            // no branch and returns null.
            if (query.Substring(14).CompareTo("Recorder_HW_NVR") == 0)
            {
                // The WHERE clause is appended only after the table check, using the HW NVR model
                // column; EscapeSqlText doubles any quotes in the model name.
                query += " Where HW_NVR_Model = '" + EscapeSqlText(model) + "'";        
                nvr.Sqlite_DB_StaticGetDeviceSpec(query);
                // The spec list is copied before translation because Set_TransText overwrites
                // entries in place; this keeps nvr.deviceSpec in its untranslated form.
                changeList = new List<string>(nvr.deviceSpec);
                return Set_TransText(changeList, language);
            }
            else if (query.Substring(14).CompareTo("Recorder_SW_NVR") == 0)
            {                    
                // The SW NVR branch runs the caller's query with no WHERE clause, so model does
                // not filter this result.
                sw_nvr.Sqlite_DB_StaticGetDeviceSpec(query);
                changeList = new List<string>(sw_nvr.deviceSpec);
                return Set_TransText(changeList, language);
            }
            else if (query.Substring(14).CompareTo("Recorder_DVR") == 0)
            {
                // DVR rows are filtered on the DVR_Model column rather than on Model.
                query += " Where DVR_Model = '" + EscapeSqlText(model) + "'";        
                dvr.Sqlite_DB_StaticGetDeviceSpec(query);
                changeList = new List<string>(dvr.deviceSpec);
                return Set_TransText(changeList, language);
            }
            else if (query.Substring(14).CompareTo("Camera") == 0)
            {            
                // The Camera, Analog_Camera and Encoder tables all filter on a column named Model.
                query += " Where Model = '" + EscapeSqlText(model) + "'"; // DVR이랑 HW_NVR, Model이 다른 Camera테이블

                cam.Sqlite_DB_StaticGetDeviceSpec(query);
                changeList = new List<string>(cam.deviceSpec);
                return Set_TransText(changeList, language);
            }
            else if (query.Substring(14).CompareTo("Analog_Camera") == 0)
            {
                query += " Where Model = '" + EscapeSqlText(model) + "'"; // DVR이랑 HW_NVR, Model이 다른 Camera테이블

                an_cam.Sqlite_DB_StaticGetDeviceSpec(query);
                changeList = new List<string>(an_cam.deviceSpec);
                return Set_TransText(changeList, language);
            }
            else if (query.Substring(14).CompareTo("Encoder") == 0)
            {
                query += " Where Model = '" + EscapeSqlText(model) + "'"; // DVR이랑 HW_NVR, Model이 다른 Camera테이블

                enc.Sqlite_DB_StaticGetDeviceSpec(query);
                changeList = new List<string>(enc.deviceSpec);
                return Set_TransText(changeList, language);
            }
            else 
                return null;

        
        }

        /// <summary>
        /// 테이블 제목만 가져오기(레이아웃 수정 및 DragDropHelper.CheckClassify()에서 참조됨)
        /// </summary>
        /// <param name="tablename">필드명을 가져올 table 이름</param>
        /// <param name="language">번역도구 함수에 인수로 들어갈 지역/국가 코드값</param>
        public List<string> Get_FieldName(string tablename, string language)
        {
            List<string> changeList = null;

            // Each branch reads and caches the column names of one fixed table on its own device
            // object, then returns a translated copy.
            if (tablename.CompareTo("Recorder_SW_NVR") == 0)
            {                
                string query = "pragma table_info('" + tablename + "')";

                // Field names are read from the database only while nCheck is 0; later calls
                // return the cached fieldName. Get_DynamicSpec also increments nCheck, so calling
                // it first for a device makes this query never run for that device.
                // Set_Init_SelectModelName resets nCheck for the analog camera only.
                if (sw_nvr.nCheck == 0) sw_nvr.Sqlite_DB_StaticGetFieldName(query); 
                sw_nvr.nCheck++;
        
                // Copied so that translation does not rewrite the cached fieldName on sw_nvr.
                changeList = new List<string>(sw_nvr.fieldName);
                return Set_TransText(changeList, language);
            }
            else if (tablename.CompareTo("Recorder_HW_NVR") == 0)
            {
                string query = "pragma table_info('" + tablename + "')";
                if (nvr.nCheck == 0) nvr.Sqlite_DB_StaticGetFieldName(query);      
                nvr.nCheck++;
            
                changeList = new List<string>(nvr.fieldName);
                return Set_TransText(changeList, language);
            }
            else if (tablename.CompareTo("Recorder_DVR") == 0)
            {
                string query = "pragma table_info('" + tablename + "')";
                
                if (dvr.nCheck == 0) dvr.Sqlite_DB_StaticGetFieldName(query); 
                
                dvr.nCheck++;
                changeList = new List<string>(dvr.fieldName);
                return Set_TransText(changeList, language);
            }
            else if (tablename.CompareTo("Camera") == 0)
            {
                string query = "pragma table_info('" + tablename + "')";
                
                if (cam.nCheck == 0) cam.Sqlite_DB_StaticGetFieldName(query); 
               
                cam.nCheck++;
            
                changeList = new List<string>(cam.fieldName);
                return Set_TransText(changeList, language);
            }
            else if (tablename.CompareTo("Analog_Camera") == 0)
            {
                string query = "pragma table_info('" + tablename + "')";

                if (an_cam.nCheck == 0) an_cam.Sqlite_DB_StaticGetFieldName(query);

                an_cam.nCheck++;

                changeList = new List<string>(an_cam.fieldName);
                return Set_TransText(changeList, language);
            }
            else if (tablename.CompareTo("Encoder") == 0)
            {
                string query = "pragma table_info('" + tablename + "')";

                if (enc.nCheck == 0) enc.Sqlite_DB_StaticGetFieldName(query);

                enc.nCheck++;

                changeList = new List<string>(enc.fieldName);
                return Set_TransText(changeList, language);
            }
            else return null;        
        }

        /// <summary>
        /// 모델의 동적 사양 가져오기(레이아웃 수정 및 DragDropHelper.CheckClassify()에서 참조됨)
        /// </summary>
        /// <param name="device">장치 테이블 이름</param>
        /// <param name="modelName">모델명</param>
        /// <param name="language">번역도구 함수에 인수로 들어갈 지역/국가 코드값</param>
        public List<string> Get_DynamicSpec(string device, string modelName, string language)
        {
            // The model column defaults to Model, used by Camera, Analog_Camera and Encoder; the
            // recorder branches switch to their prefixed column names.
            string tmp = "Model";

            List<string> changeList = null;

            if (device.CompareTo("Recorder_SW_NVR") == 0)
            {                
                tmp = "SW_NVR_Model";
                     
                // Runs the joined configuration query on sw_nvr, then copies and translates its
                // dynamicSpec. Incrementing nCheck afterwards also stops Get_FieldName from
                // querying the SW NVR field names later.
                Set_DeviceSpecQuery(device, tmp, sw_nvr, modelName, language);

                sw_nvr.nCheck++;
                changeList = new List<string>(sw_nvr.dynamicSpec);
                return Set_TransText(changeList, language);

            }
            else if (device.CompareTo("Recorder_HW_NVR") == 0)
            {
                tmp = "HW_NVR_Model";
                Set_DeviceSpecQuery(device,tmp, nvr, modelName, language);
          
                nvr.nCheck++;
                changeList = new List<string>(nvr.dynamicSpec);
                return Set_TransText(changeList, language);            
            }
            else if (device.CompareTo("Recorder_DVR") == 0)
            {
                tmp = "DVR_Model";         
                Set_DeviceSpecQuery(device,tmp, dvr, modelName, language);

                dvr.nCheck++;
                changeList = new List<string>(dvr.dynamicSpec);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Camera") == 0)
            {                      
                Set_DeviceSpecQuery(device,tmp, cam, modelName, language);

                cam.nCheck++;
                changeList = new List<string>(cam.dynamicSpec);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Analog_Camera") == 0)
            {                      
                // Passes the an_cam object, but Set_DeviceSpecQuery maps Analog_Camera onto the
                // Camera tables, so the rows come from the Camera configuration join.
                Set_DeviceSpecQuery(device,tmp, an_cam, modelName, language);

                an_cam.nCheck++;
                changeList = new List<string>(an_cam.dynamicSpec);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Encoder") == 0)
            {
                Set_DeviceSpecQuery(device, tmp, enc, modelName, language);

                enc.nCheck++;
                changeList = new List<string>(enc.dynamicSpec);
                return Set_TransText(changeList, language);
            }
            else 
                return null;       
        }

        /// <summary>
        /// Maps a table name to one of the device objects. Encoder and any unrecognised name return
        /// null, so callers that test for null treat the encoder like an unknown device.
        /// </summary>
        public DeviceDBClass Get_DeviceObject(string device)
        {
            DeviceDBClass obj = null;

            if (device.CompareTo("Camera") == 0)
            {
                return obj = cam;
            }
            else if (device.CompareTo("Analog_Camera") == 0)
            {
                return obj = an_cam;
            }
            else if (device.CompareTo("Recorder_SW_NVR") == 0)
            {
                return obj = sw_nvr;

            }
            else if (device.CompareTo("Recorder_HW_NVR") == 0)
            {
                return obj = nvr;

            }
            else if (device.CompareTo("Recorder_DVR") == 0)
            {
                return obj = dvr;
            }
            else
                obj = null;
                return null;            
        }



        /// <summary>
        /// 부가정보 파일을 제품명과 함께 가져오기
        /// </summary>
        public List<string> Get_AccessorieSpec(string device, string model)
        {
            // Null (Encoder or an unknown name), dvr and nvr return null below, so accessories are
            // looked up only for Camera, Analog_Camera and Recorder_SW_NVR.
            DeviceDBClass obj = Get_DeviceObject(device);
            // Camera가 아니면 탈출
            if ((obj == null) || (obj == dvr) || (obj == nvr))
            {
                return null;
            }

            // accList is cleared and refilled on the device object, and that same instance is
            // returned. A later call for the same device therefore changes the list an earlier
            // caller received.
            obj.accList.Clear();
            // The lookup always reads the Camera_Accessories and Camera_Select tables, whatever
            // device was passed; only the model name varies, and its quotes are escaped.
            string query = "Select Model, ImagePath From Camera_Accessories Where CAccIdx IN (Select CAccIdx From Camera_Select Where Model = '" + EscapeSqlText(model) + "')"; // 아날로그 Cam 추가           
            obj.Sqlite_DB_GetAccessories(query);

            return obj.accList;
            
        }

        // 단종 제품들 부가 정보 쿼리 해서 List<>에 넣기
        public List<string> Get_Singspec_Accessories(string device, string model)
        {
            // Same device filter as Get_AccessorieSpec: Encoder, unknown names, dvr and nvr return
            // null.
            DeviceDBClass obj = Get_DeviceObject(device);
            // Camera가 아니면 탈출
            if ((obj == null) || (obj == dvr) || (obj == nvr))
            {
                return null;
            }

            // accConfigList is cleared before each query, so the returned list holds only this
            // model's rows.
            obj.accConfigList.Clear();

            string query = "Select Camera_Select.[Model], Camera_Configuration.[Configuration] From Camera_Select, Camera_Configuration, Camera_ConfigurationType ";
            query += "Where Model = '" + EscapeSqlText(model) + "' ";
            // Rows are limited to configuration indexes 100 through 147 inclusive, joined to their
            // configuration type, and ordered by type index.
            query += "and Camera_Select.[CConIdx] >= 100 and Camera_Select.[CConIdx] <= 147 ";
            query += "and Camera_Select.[CConIdx] = Camera_Configuration.[CConIdx] and Camera_Configuration.[CContypeIdx] = Camera_ConfigurationType.[CContypeIdx] order by Camera_ConfigurationType.[CContypeIdx]";
            obj.Sqlite_DB_GetSingleAccessories(query);

            // Returns the device object's own list, not a copy, so the next call for this device
            // clears what this caller holds.
            return obj.accConfigList;
        }



        /// <summary>
        /// 동적 필드명 가져오기
        /// </summary>
        public List<string> Get_DynamicField(string device, string language)
        {
            List<string> changeList = null;
            // Nothing is queried here; each branch returns a translated copy of whatever
            // dynamicField the device object holds at the time of the call.
            if (device.CompareTo("Recorder_SW_NVR") == 0)
            {                
                changeList = new List<string>(sw_nvr.dynamicField);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Recorder_HW_NVR") == 0)
            {
                changeList = new List<string>(nvr.dynamicField);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Recorder_DVR") == 0)
            {
                changeList = new List<string>(dvr.dynamicField);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Camera") == 0)
            {
                changeList = new List<string>(cam.dynamicField);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Analog_Camera") == 0)
            {
                changeList = new List<string>(an_cam.dynamicField);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Encoder") == 0)
            {
                changeList = new List<string>(enc.dynamicField);
                return Set_TransText(changeList, language);
            }
            else return null;
        }

        /// <summary>
        /// Builds a three-table join for the device family and runs it on obj, taking the table
        /// prefix and a one-letter index prefix from the device name. For example, device
        /// "Recorder_DVR" with model column "DVR_Model" joins Recorder_Select,
        /// Recorder_Configuration and Recorder_ConfigurationType on RContypeIdx and RConIdx,
        /// filtered on Recorder_Select.DVR_Model.
        /// </summary>
        public void Set_DeviceSpecQuery(string device, string model, DeviceDBClass obj, string modelName, string language)
        {
            string query = null;
            string str = null;

            /// Encoder는 E
            if (device.CompareTo("Encoder") == 0)
            {
                str = "E";
            }
            /// Camera는 C
            else if (device.CompareTo("Camera") == 0 || device.CompareTo("Analog_Camera") == 0)
            {
                str = "C";
                // Analog_Camera shares the Camera tables, so the device name is rewritten before
                // it is spliced into the table names.
                device = "Camera";
            }
            // 나머지 Recorder는 R
            else
            {
                str = "R";
                // Any device that is neither Encoder nor a camera, including an unrecognised name,
                // is treated as a recorder.
                device = "Recorder";
            }

            query = "Select ConfigurationType, Configuration ";
            query += "From " + device + "_Select, " + device + "_Configuration, " + device + "_ConfigurationType ";
            query += "Where " + device + "_Configuration." + str + "ContypeIdx = " + device + "_ConfigurationType." + str + "ContypeIdx ";
            query += "AND " + device + "_Select." + str + "ConIdx = " + device + "_Configuration." + str + "ConIdx ";
            // Only modelName is escaped. The device name and model column are spliced in as given;
            // in Get_DynamicSpec they are fixed strings chosen by each branch.
            query += "AND " + device + "_Select." + model + " = '" + EscapeSqlText(modelName) + "'";
            query += "Order by " + device + "_ConfigurationType." + str + "ContypeIdx";

            obj.Sqlite_DB_DynamicGetDeviceSpec(query);
        }

        public List<string> Get_MiddleClassification(string device ,string language, string model, bool bMultiCheck)
        {
            List<string> changeList = null;

            if (device.CompareTo("Recorder_SW_NVR") == 0)
            {                
                // Each branch runs the middle-classification query on its own device object, then
                // returns a translated copy of that object's orderClass.
                Set_MiddleClassification_Query(device, sw_nvr, language, model, bMultiCheck);

                changeList = new List<string>(sw_nvr.orderClass);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Recorder_HW_NVR") == 0)
            {
                Set_MiddleClassification_Query(device, nvr, language, model, bMultiCheck);

                changeList = new List<string>(nvr.orderClass);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Recorder_DVR") == 0)
            {                
                Set_MiddleClassification_Query(device, dvr, language, model, bMultiCheck);

                changeList = new List<string>(dvr.orderClass);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Camera") == 0) 
            {                   
                Set_MiddleClassification_Query(device, cam, language,  model, bMultiCheck);

                changeList = new List<string>(cam.orderClass);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Analog_Camera") == 0)
            {
                Set_MiddleClassification_Query(device, an_cam, language, model, bMultiCheck);

                changeList = new List<string>(an_cam.orderClass);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Encoder") == 0)
            {
                Set_MiddleClassification_Query(device, enc, language, model, bMultiCheck);

                changeList = new List<string>(enc.orderClass);
                return Set_TransText(changeList, language);
            }
            else 
                return null;
        }

        public List<string> Get_MiddleClassi_Config(string device, string language)
        {
            List<string> changeList = null;

            // Nothing is queried here; it returns whatever orderConfig the device object holds.
            // For Analog_Camera this is an empty list right after Set_Init_SelectModelName.
            if (device.CompareTo("Recorder_SW_NVR") == 0)
            {
                changeList = new List<string>(sw_nvr.orderConfig);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Recorder_HW_NVR") == 0)
            {
                changeList = new List<string>(nvr.orderConfig);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Recorder_DVR") == 0)
            {

                changeList = new List<string>(dvr.orderConfig);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Camera") == 0)
            {

                changeList = new List<string>(cam.orderConfig);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Analog_Camera") == 0)
            {
                changeList = new List<string>(an_cam.orderConfig);
                return Set_TransText(changeList, language);
            }
            else if (device.CompareTo("Encoder") == 0)
            {
                changeList = new List<string>(enc.orderConfig);
                return Set_TransText(changeList, language);
            }
            else
                return null;
        }



        public void Set_MiddleClassification_Query(string device, DeviceDBClass obj, string language, string model, bool bMultiCheck)
        {
            // The default query reads every row of the device's own middle-classification table,
            // ordered by ClassIdx. Encoder and Camera run it unchanged.
            string query = "Select Configuration, Class From " + device + "_MiddleClassification Order by ClassIdx";
            string  str = null;
            int nCheck = 0;

            /*if Encoder*/
            if (device.CompareTo("Encoder") == 0 || device.CompareTo("Camera") == 0)
            {
                
            }
            else
            {
                string  type = null;
                /*if Camera_Analog*/
                if (device.CompareTo("Analog_Camera") == 0)
                {
                    // For a single analog model, the fifth character of the model name picks the
                    // type column and value. "6" gives CameraType_HD_SDI = 3, "9" gives
                    // CameraType_Thermal = 2, and anything else gives CameraType_Analog = 1. The
                    // model must be at least five characters long, or Substring throws.
                    if (bMultiCheck == false)
                    {
                        if (model.Substring(4, 1) == "6")
                        {
                            type = "HD_SDI";
                            nCheck = 3;
                        }
                        else if (model.Substring(4, 1) == "9")
                        {
                            type = "Thermal";
                            nCheck = 2;
                        }
                        else
                        {
                            type = "Analog";
                            nCheck = 1;
                        }
                        str = "Camera";
                    }
                    else
                    {
                        // With several models checked, the analog filter accepts rows whose
                        // CameraType_Analog is 1 or 0, runs immediately and returns, skipping the
                        // query built below.
                        query = "Select Configuration, Class From Camera_MiddleClassification Where Camera_MiddleClassification.CameraType_Analog = 1 or Camera_MiddleClassification.CameraType_Analog = 0 Order by ClassIdx";
                        obj.Sqlite_DB_OrderGetConfiguration(query);
                        return;
                    }
                }
                /*if Recorder*/
                else
                {
                    // Substring(0, 8) throws for device names shorter than eight characters. DVR
                    // maps to RecorderType_DVR = 1 and HW NVR to RecorderType_NVR = 2.
                    if (device.Substring(0, 8) == "Recorder")
                    {
                        if (device.CompareTo("Recorder_DVR") == 0)
                        {
                            type = "DVR";
                            nCheck = 1;
                        }
                        else if (device.CompareTo("Recorder_HW_NVR") == 0)
                        {
                            type = "NVR";
                            nCheck = 2;
                        }
                        str = "Recorder";      
                    }
                }   
                // Example: Recorder_DVR produces "Select Configuration, Class From
                // Recorder_MiddleClassification Where
                // Recorder_MiddleClassification.RecorderType_DVR = 1 Order by ClassIdx".
                query = "Select Configuration, Class From " + str + "_MiddleClassification Where "
                    + str + "_MiddleClassification." + str + "Type_" + type + " = " + nCheck + " Order by ClassIdx";                              
            }

            obj.Sqlite_DB_OrderGetConfiguration(query);
        }

        /// <summary>
        ///  select된 거에서 Device 다 지우기
        /// </summary>
        public void Display_Remove_DeviceDBImage()
        {
            // Empties the left panel, asks all six device objects to drop their image info, then
            // clears the shared selection lists together. PicturesRight is not touched.
            PicturesLeft.Clear();

            an_cam.Delete_ImageInfo();
            cam.Delete_ImageInfo();
            dvr.Delete_ImageInfo();
            nvr.Delete_ImageInfo();
            sw_nvr.Delete_ImageInfo();
            enc.Delete_ImageInfo();

            Clear_SelectModelNameList();
            
        }

        /// <summary>
        ///  선택된 거에서 타입에 맞는 이미지 지우기(Model, Netcam등 ~)
        /// </summary>
        public void Display_Remove_SelectedType(string table, string filedname, string type)
        {
            // Removes every left picture whose name begins with the text in type, compared over
            // the first three characters only. A type longer than three characters therefore never
            // matches.
            for (int i = 0; i < PicturesLeft.Count; i++)
            {
                // Substring(0, 3) throws for a picture name shorter than three characters, and
                // string.Compare here is case-sensitive and uses the current culture.
                if (string.Compare(PicturesLeft[i].Name.Substring(0, 3), type) == 0)
                {
                    PicturesLeft.RemoveAt(i);
                    // Setting i to -1 makes the loop's increment restart the scan at index 0, so
                    // the item that shifts into the removed slot is not skipped. Each removal
                    // costs a rescan from the start.
                    i = -1;
                }
            }
        }

        /// <summary>
        ///  다 지우기
        /// </summary>
        public void Display_Clear_DragBox()
        {
           // Only the right-hand collection is cleared; the left pictures and the selection lists
           // stay as they are.
           PicturesRight.Clear();
        }

        public List<string> Set_TransText(List<string> changeList, string lang)
        {
            // Language is a static setting on MultilingualOperation, so it stays in effect for any
            // later translation, not just this list.
            MultilingualOperation.Language = lang;  // 지역코드 설정 함수

            for (int i = 0; i < changeList.Count; i++)
            {
                // Entries are replaced in place and the same list instance is returned. Callers in
                // this class pass a fresh copy, so the device objects' own lists keep their
                // original text.
                changeList[i] = MultilingualOperation.GetTransText(changeList[i]);
            }

            return changeList; // List<string>으로 돌려줌
        }

        // 쿼리 문자열 안에 들어갈 값의 작은따옴표 처리
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote, which is how SQLite writes a quote inside a string
            // literal; for example, AB'C becomes AB''C and stays inside its surrounding quotes.
            // Null comes back as null, which concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }


}
