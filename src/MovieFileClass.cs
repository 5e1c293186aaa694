using System;

namespace CymeRo
{
    /// <summary>
    /// 選択された動画ファイル
    /// </summary>
    public class MovieFileClass
    {
        public string strFilePath;                  //フォルダ
        public string strFileName;                  //ファイル名
        /// <summary>
        /// Size in bytes. A file holding the text "a.avi" reads 5.
        /// </summary>
        public long lngFileSize;                    //サイズ
        public DateTime dateLastModify;             //最終更新日時
    }
}
