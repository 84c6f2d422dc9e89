namespace DmtxReaderLib
{
    /// <summary>
    /// Reads the Data Matrix code printed beside each label, which names the file to cut in QR
    /// mode. error_msg is empty while the last read went well.
    /// </summary>
    public class ClassDmtx
    {
        public string error_msg;
        public bool check_dmtx_busy;
        public string dmtx_folder_path;

        public ClassDmtx()
        {
            this.error_msg = string.Empty;
            this.check_dmtx_busy = false;
            this.dmtx_folder_path = string.Empty;
        }
    }
}
