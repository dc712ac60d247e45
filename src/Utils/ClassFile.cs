using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices; 

namespace QualeRia.Utils
{
    /// <summary>
    /// Static helpers for paths, file and folder dialogs, and folder watching. The class is not
    /// static because the two-argument EvaluateRelativePath is an instance method.
    /// </summary>
    public class ClassFile
    {
        /*
         * 함수이름 : __LINE__ 
         *         : 현재 소스 파일의 라인 번호를 리턴함          
         * 함수설명 : __LINE__ 
         * 함수설명예 : int nCurrentLine = ClassFile.__LINE__();  
         *            : int nPreCurrentLine = ClassFile.__LINE__() - 1;          
     */
        public static int __LINE__([CallerLineNumber] int lineNumber = 0)
        {
            // The compiler fills lineNumber with the caller's line number. Passing an argument
            // explicitly replaces it.
            return lineNumber;
        }


        /*
         * 함수이름 : __FILE__
         *         : 현재 소스 파일의 파일 이름을 리턴함
         * 함수설명 : __FILE__
         * 함수설명예 : String str =  ClassFile.__FILE__();
     */
        public static string __FILE__([CallerFilePath] string fileName = "")
        {
            // fileName is the caller's source path as recorded at compile time, not a path on the
            // running machine.
            return fileName;
        }
        /*
        * 함수이름 : GetExeDir
        *         : 현재 소스 파일의 디렉토리를 리턴함
        * 함수설명 : GetExeDir
        * 함수설명예 : String str =  ClassFile.GetExeDir();
    */
        public static string GetExeDir()
        {
            // This is the application base folder, not the current working directory, so
            // ChangeDirectory does not affect it.
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /*
         * 함수이름 : EvaluateRelativePath(string absoluteFilePath)
         *         : 절대 경로를 상대경로로 변환 
         * 함수설명 : EvaluateRelativePath
         * 함수설명예 : ClassFile.EvaluateRelativePath(@"E:\ProjectDir\Music\Movie\title.mps");	
         *              "Movie\title.mps" 출력     
     */
        public static string EvaluateRelativePath(string absoluteFilePath)
        {
            // The base is always the application base directory. Use the instance overload to pick
            // another folder.
            string mainDirPath = AppDomain.CurrentDomain.BaseDirectory;
            if (string.IsNullOrEmpty(mainDirPath))
            {
                throw new ArgumentNullException("mainDirPath 입력값이 null 또는 공백입니다.");
            }

            if (string.IsNullOrEmpty(absoluteFilePath))
            {
                throw new ArgumentNullException("absoluteFilePath 입력값이 null 또는 공백입니다.");
            }

            // Roots are compared as plain strings, so "c:\" and "C:\" count as different roots and
            // throw.
            if (Path.GetPathRoot(mainDirPath) != Path.GetPathRoot(absoluteFilePath))
            {
                throw new ArgumentException("입력값의 루트가 다르므로 처리할 수 없습니다.");
            }

            if (Path.IsPathRooted(mainDirPath) == false)
            {
                throw new ArgumentException("mainDirPath 이 절대경로가 아닙니다.");
            }

            if (Path.IsPathRooted(absoluteFilePath) == false)
            {
                throw new ArgumentException("absoluteFilePath 이 절대경로가 아닙니다.");
            }

            // Uri로 변환할 경로를 Trim한다.
            mainDirPath = mainDirPath.Trim();
            absoluteFilePath = absoluteFilePath.Trim();

            {
                // 마지막 문자가 '\\'이면 Uri로 변환할 경로를 mainDirPath로 설정한다.
                if (Directory.Exists($"{mainDirPath}{Path.DirectorySeparatorChar}"))
                {
                    // "E:\App" and "E:\App\" both become "E:\App\". The base must end in a
                    // separator, otherwise MakeRelativeUri works from its parent and "E:\App" with
                    // "E:\App\a.txt" gives "App\a.txt".
                    mainDirPath = $"{mainDirPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)}{Path.DirectorySeparatorChar}";
                }
            }

            {
                // 마지막 문자가 '\\'이면 Uri로 변환할 경로를 absoluteFilePath로 설정한다.
                if (Directory.Exists($"{absoluteFilePath}{Path.DirectorySeparatorChar}"))
                {
                    // A folder target also gets a separator, so "E:\App\Sub" comes back as "Sub\"
                    // and is marked as a folder.
                    absoluteFilePath = $"{absoluteFilePath}{Path.DirectorySeparatorChar}";
                }
            }

            {
                // string을 Uri 타입으로 변환한다.
                Uri mainUri = new Uri(mainDirPath);
                Uri absoluteUri = new Uri(absoluteFilePath);

                // MakeRelativeUri escapes characters and uses '/', so "My Dir/a.txt" arrives as
                // "My%20Dir/a.txt". Unescaping and the separator swap give "My Dir\a.txt". A
                // target outside the base yields "..\" steps.
                return Uri.UnescapeDataString(mainUri.MakeRelativeUri(absoluteUri).ToString())
                    .Replace('/', Path.DirectorySeparatorChar);
            }   
        }

        /***
        *
        * 사용예:
        *     classFile.EvaluateRelativePath(@"E:\ProjectDir\Music\", @"E:\ProjectDir\Music\Movie\title.mps");
		*/
        public string EvaluateRelativePath(string mainDirPath, string absoluteFilePath)
        {
            if (string.IsNullOrEmpty(mainDirPath))
            {
                throw new ArgumentNullException("mainDirPath 입력값이 null 또는 공백입니다.");
            }

            if (string.IsNullOrEmpty(absoluteFilePath))
            {
                throw new ArgumentNullException("absoluteFilePath 입력값이 null 또는 공백입니다.");
            }

            if (Path.GetPathRoot(mainDirPath) != Path.GetPathRoot(absoluteFilePath))
            {
                throw new ArgumentException("입력값의 루트가 다르므로 처리할 수 없습니다.");
            }

            if (Path.IsPathRooted(mainDirPath) == false)
            {
                throw new ArgumentException("mainDirPath 이 절대경로가 아닙니다.");
            }

            if (Path.IsPathRooted(absoluteFilePath) == false)
            {
                throw new ArgumentException("absoluteFilePath 이 절대경로가 아닙니다.");
            }

            // Uri로 변환할 경로를 Trim한다.
            mainDirPath = mainDirPath.Trim();
            absoluteFilePath = absoluteFilePath.Trim();

            {
                // 마지막 문자가 '\\'이면 Uri로 변환할 경로를 mainDirPath로 설정한다.
                if (Directory.Exists(mainDirPath))
                {
                    // mainDirPath는 디렉토리이고 
                    // mainDirPath의 마지막 문자는 '\\'이다.
                    mainDirPath = $"{mainDirPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)}{Path.DirectorySeparatorChar}";
                }
            }

            {
                // 마지막 문자가 '\\'이면 Uri로 변환할 경로를 absoluteFilePath로 설정한다.
                if (Directory.Exists($"{absoluteFilePath}{Path.DirectorySeparatorChar}"))
                {
                    absoluteFilePath = $"{absoluteFilePath}{Path.DirectorySeparatorChar}";
                }
            }

            {
                // string을 Uri 타입으로 변환한다.
                Uri mainUri = new Uri(mainDirPath);
                Uri absoluteUri = new Uri(absoluteFilePath);

                // Same unescaping and separator swap as the static overload.
                return Uri.UnescapeDataString(mainUri.MakeRelativeUri(absoluteUri).ToString())
                    .Replace('/', Path.DirectorySeparatorChar);
            }            
        }

        /***
         * 함수이름 : EvaluateAbsolutePath(string relativepath)
         *         : 상대 경로를 절대경로로 변환 
         * 함수설명 : EvaluateAbsolutePath
         * 함수설명예 : ClassFile.EvaluateAbsolutePath(@"Music\Movies\title.mpg");
         *             "D:\WorkingDir\Music\Movies\title.mpg" 출력
         * 함수리턴 : Absolute Path
     */
        public static string EvaluateAbsolutePath(string relativepath)
        {
            // The base is the folder of the entry executable, not the current directory. CodeBase
            // is a file URI, so its path comes escaped and uses '/'. GetDirectoryName switches it
            // to '\' and unescaping restores spaces. For "D:\Work Dir\app.exe" and "Music\a.mpg"
            // the result is "D:\Work Dir\Music\a.mpg". A rooted relativepath is returned unchanged
            // by Path.Combine.
            return Path.Combine(
                Uri.UnescapeDataString(
                    Path.GetDirectoryName(
                        new Uri(System.Reflection.Assembly.GetEntryAssembly().CodeBase).AbsolutePath)),
                relativepath);
        }

        /***
         *  함수이름 : ExistFile(string sFile)
         *          : 파일존재여부 체크
         * 함수설명 : Return value : True(파일이 존재만), False(파일 존재하지 않음)
         */
        public static bool ExistFile(string sFile= "")
        {
            // File.Exists returns false instead of throwing for null, empty or malformed paths and
            // for folders, so the default "" always gives false.
            return File.Exists(sFile);
        }

        public static string ExtractFileName(string sFile)
        {
            return Path.GetFileName(sFile);
        }

        public static string ExtractExtName(string sFile)
        {
            return Path.GetExtension(sFile);
        }
        public static string ExtractFileNameWithoutExt(string sFile)
        {
            return Path.GetFileNameWithoutExtension(sFile);
        }
        public static void DeleteFile(string file)
        {
            // A path naming a folder fails this check, so DeleteFile never removes folders.
            if (ExistFile(file))
            {
                File.Delete(file);
            }
        }

        /***
         * 함수이름 : FileDialogOpenFile
         * 함수설명 : 파일 다이얼로그 열기
         * 함수설명예 : GetFileName(string sDir, string[] sFilter);
         * sDir(시작 경로 지정), sFilter(경로 필터 지정)
         * if (!sDir.Exist()) sDir = System.AppDomain.CurrentDomain.BaseDirectory;
         * Filter       : "Music Files|*.mpga or *.wav or *.mp3 or *.mpg|JPEG File(*.jpg)|*.jpg";
         * sFilter = "Excel Files(*.xls)|*.xls|Excel Files(*.xlsx)|*.xlsx|All Files (*.*)|*.*";
         * 수정사항 2021-09-14, 디폴트 dir 추가
        ***/
        public static string GetFileName(string sDir= "", string sFilter = "")
        {
            string fName = string.Empty;
            // File and folder dialogs need an STA thread, normally the UI thread.
            System.Windows.Forms.OpenFileDialog fd = new System.Windows.Forms.OpenFileDialog();

            if (sFilter == string.Empty)
                fd.Filter = "All Files (*.*)|*.*";
            else
                fd.Filter = sFilter;

            fd.FilterIndex = 1;
            fd.Multiselect = true;

            if (sDir == string.Empty)
                fd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            else
                fd.InitialDirectory = sDir;

            if (sFilter == string.Empty)
                fd.Filter = "All Files (*.*)|*.*";
            else
                fd.Filter = sFilter;

            fd.FilterIndex = 1;
            fd.Multiselect = true;

            if (sDir == string.Empty)
                fd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            else
                fd.InitialDirectory = sDir;

            // FileName holds only the first selected file even with Multiselect on. Cancel returns
            // an empty string. GetFileNames returns every selection.
            if (fd.ShowDialog() == DialogResult.OK)
                fName = fd.FileName;

            return fName;
        }
        /**
         * @brief : 선택한 파일 여러개의 name을 리턴해 줍니다.
         **/
        public static List<string> GetFileNames(string sDir= "", string sFilter = "")
        {
            List<string> fNames = new List<string>();
            System.Windows.Forms.OpenFileDialog fd = new System.Windows.Forms.OpenFileDialog();

            if (sFilter == string.Empty)
                fd.Filter = "All Files (*.*)|*.*";
            else
                fd.Filter = sFilter;

            fd.FilterIndex = 1;
            fd.Multiselect = true;

            if (sDir == string.Empty)
                fd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            else
                fd.InitialDirectory = sDir;

            // Cancel leaves the list empty. The result is never null.
            if(fd.ShowDialog() == DialogResult.OK)
            {
                foreach(var fName in fd.FileNames)
                    fNames.Add(fName);
            }

            return fNames;
        }

        /***
         *  함수이름 : DirectoryExist(string sDir)
         *          : 디렉토리 존재여부
         * 함수설명 : Return value : True(디렉토리가 존재), False(디렉토리가 존재하지 않음)
         * 함수설명예 : "c:\\temp"
         */
        public static bool ExistDir(string sDir="")
        {
            // Like ExistFile, this gives false rather than an exception for null or empty input.
            return Directory.Exists(sDir);
        }

        public static void CreateDirectory(string path)
        {
            if (!ExistDir(path))
            {
                // CreateDirectory also builds missing parent folders. If a file with this name
                // exists, the check fails and this throws IOException.
                Directory.CreateDirectory(path);
            }
        }

        public static void ChangeDirectory(string path)
        {
            // The parent of path is used, so "c:\temp\test.txt" goes to "c:\temp" but "c:\temp"
            // goes to "c:\". For a root, GetDirectoryName returns null and nothing changes. The
            // current directory is shared by the whole process.
            string dir = ExtractDirName(path);
            if (ExistDir(dir))
            {
                Directory.SetCurrentDirectory(dir);
            }
        }

        /***
         * 함수이름 : ExtractDirName
         * 함수설명 : partial path에서 디렉토리 이름만 추출
         * 함수설명예 : ExtractDirName("c:\\temp\\test.txt") --> Return "c:\\temp"
         **/
        public static string ExtractDirName(string path)
        {
            // Returns null for a root or a null path.
            return Path.GetDirectoryName(path);
        }

        /***
         * 함수이름 : DeleteDirectory
         * 함수설명 : 디렉토리 삭제(폴더내의 모든 파일 및 폴더 포함)
         * 함수설명예 : DeleteDirectory("c:\\temp");
         **/
        public static void DeleteDirectory(string path)
        {
            if (!ExistDir(path))
            {
                // A missing folder is not treated as an error.
                return;
            }
            try
            {
                // The delete is recursive, so all files and subfolders go too. An IOException, for
                // example from a file in use, reaches the caller.
                Directory.Delete(path, true);

            }
            catch (IOException iox)
            {
                throw iox;
            }
        }

        /***
         * 함수이름 : FileDialogDirectory
         * 함수설명 : 디렉토리를 지정하는 dialog 실행 
         * 수정사항 시작 경로 지정 sDir
         * 수정사항 2021-09-14, 디폴트 dir 추가
         **/
        public static string GetDirName(string sDir="")
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            string sName = string.Empty;

            if (sDir == string.Empty)
                fbd.SelectedPath = AppDomain.CurrentDomain.BaseDirectory;
            else
                fbd.SelectedPath = sDir;

            // Cancel returns an empty string.
            if (fbd.ShowDialog() == DialogResult.OK)
                sName = fbd.SelectedPath;

            return sName;
        }

        /* 
        * 지정하는 파일에 string type 데이터에 저장하는 method이다.
        */
        public static void WriteFile(string fileFullPath, string data)
        {
            // Append creates the file when it is missing, but not its folder. Each call adds data
            // plus a line break. The default StreamWriter encoding is UTF-8 without a byte order
            // mark.
            StreamWriter sw = new StreamWriter(new FileStream(fileFullPath, FileMode.Append));
            sw.WriteLine(data);
            sw.Close();
        }

        //*********************************************************************************
        // 파일 시스템 객체 생성
        //*********************************************************************************
        static FileSystemWatcher fileSystemWatcher = new FileSystemWatcher();

        //*********************************************************************************
        // 파일 디렉토리 변경 여부
        //*********************************************************************************
        public static bool FileDirChange { get; set; }    ///  파일 경로가 바뀌었는지 활인.

        //*********************************************************************************
        // 파일 Evener 핸들러
        //*********************************************************************************
        public static void SetWatchDir(string sdir)
        {

            // The Path setter throws ArgumentException for a folder that does not exist. With
            // default settings the watcher covers only this folder, not its subfolders.
            fileSystemWatcher.Path = sdir;
            // Every call retargets the one shared watcher and attaches the handlers again. Each
            // handler only sets the flag, so extra subscriptions repeat the same assignment.
            fileSystemWatcher.Created += new FileSystemEventHandler(fileSystemWatcher_Created);
            fileSystemWatcher.Changed += new FileSystemEventHandler(fileSystemWatcher_Changed);
            fileSystemWatcher.Renamed += new RenamedEventHandler(fileSystemWatcher_Renamed);
            fileSystemWatcher.Deleted += new FileSystemEventHandler(fileSystemWatcher_Deleted);
            fileSystemWatcher.EnableRaisingEvents = true;
        }
        public static void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            // Watcher events run on thread-pool threads. Nothing in this class clears
            // FileDirChange, so the reader must set it back to false after handling a change.
            FileDirChange = true;
        }

        //*********************************************************************************
        // 파일 Evener 핸들러
        //*********************************************************************************
        public static void fileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            FileDirChange = true;
        }

        //*********************************************************************************
        // 파일 Evener 핸들러
        //*********************************************************************************
        public static void fileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            FileDirChange = true;
        }

        //*********************************************************************************
        // 파일 Evener 핸들러
        //*********************************************************************************
        public static void fileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            FileDirChange = true;
        }
    }
}
