using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace DragDropListBox
{
    //DeviceListBox 에 들어갈 Model
    public class DeviceModel
    {
        //DevcieListBox 에 들어낼 Image 의 이름
        public string ImageName { get; set; }
    }

    //ResultListBox 에 들어갈 Model
    public class Picture
    {
        // Location of the picture.
        public Uri Location { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Pictures starts empty, so more images can be added without a null check.
        /// </summary>
        public Picture(Uri location, string name, string description)
        {
            this.Location = location;
            this.Name = name;
            this.Description = description;

            //초기화
            Pictures = new ObservableCollection<Picture>();
        }

        //Can add more Image About Device
        public ObservableCollection<Picture> Pictures { get; set; }
    }

    //SqliteInfo 데이터, Sqlite 가 고정적으로 Table 이름을 따로 정하지 않기 때문에, Camera와 Reocrder Sqlite에 알맞는 Data가 들어감
    public class SqliteInfo
    {
        //Sqlite 에서 쓰이는 Data들 여러개의 Table중에 선택적으로 설정이 가능함
        SQLiteConnection sqlite_conn;
        /// <summary>
        /// Holds the objects from the last CreateCommand and ExecuteReader calls; each new call
        /// replaces the held object.
        /// </summary>
        SQLiteCommand sqlite_cmd;
        SQLiteDataReader sqlite_datareader;

        //Gets private SQLitComandConnection;
        public System.Data.SQLite.SQLiteConnection Get_Connection()
        {
            return sqlite_conn;
        }

        //Gets private SQLitCommand;
        public System.Data.SQLite.SQLiteCommand Get_Command()
        {
            return sqlite_cmd;
        }

        //Gits private SQLitDataReader;
        public System.Data.SQLite.SQLiteDataReader Get_DataReader()
        {
            return sqlite_datareader;
        }

        //Sets private SQLiteConnection
        public System.Data.SQLite.SQLiteConnection Set_Connection(string filename)
        {
            // ".db" is appended, so "Camera" gives "Data Source=Camera.db". The connection is only
            // created here, not opened.
            filename = "Data Source=" + filename + ".db";
            Debug.Print(filename);
            
            sqlite_conn = new SQLiteConnection(filename);
            return sqlite_conn;
        }

        //Create a SQL command and returns it
        public SQLiteCommand CreateCommand(SQLiteConnection connection)
        {
            return sqlite_cmd = connection.CreateCommand();
        }

        //Execute the SQL commands that returns results
        public SQLiteDataReader ExecuteReader(SQLiteCommand command)
        {
            return sqlite_datareader = command.ExecuteReader();
        }
    }

    //ControlCheck에서 쓰이는 체크한 Control에 대한 Query 인덱스 기억용 배열
    public class sControl
    {
        //index_ 문자열에 index 문자열 쿼리 넣기
        public string[] index_ { get; set; }
    }

    //Select 기억용 배열
    //Count Select Group
    public class sSELECT
    {
        /// <summary>
        /// Excute_Query joins a group into the search only while this is above zero. The create and
        /// uncheck methods never change it.
        /// </summary>
        public int count_ { get; set; }

        //Get Select Named Query
        public string select_ { get; set; }

        //Get Select Named Group
        public string group_ { get; set; }
    }

    //Select를 담기 위한 Group 별 묶음
    //Count Select Group
    public class strClass
    {
        //Get Select Named ( S1, S2 ... )
        public string select_ { get; set; }

        //Group naming
        public string group_ { get; set; }

        //select elements template
        public string[] elenment_ { get; set; }
    }

    //검색을 위해 잠시 담아두는 ImageInfo 데이터
    public class ImageInfo
    {
        /// <summary>
        /// Private, so it is read only through Get_Model and Get_ImagePath.
        /// </summary>
        string Model { get; set; }
        string ImagePath { get; set; }

        public ImageInfo(string model, string imagepath)
        {
            Model = model;
            ImagePath = imagepath;
        }

        public string Get_Model()
        {
            return Model;
        }

        public string Get_ImagePath()
        {
            return ImagePath;
        }
    }
}
