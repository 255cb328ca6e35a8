namespace LansaLio.Shared
{
    /// <summary>
    /// The server's answer to a new feedback attachment: its id and where, with which temporary
    /// credentials, the file itself is uploaded.
    /// </summary>
    public class AttachmentsFeedbackUpload
    {
        public string uuid { get; set; }
        public string s3_bucket { get; set; }
        public string s3_region { get; set; }
        public string s3_path { get; set; }
        public S3Credentials s3_creds { get; set; }

        public class S3Credentials
        {
            public string accessKeyId { get; set; }
            public string secretAccessKey { get; set; }
            public string sessionToken { get; set; }
        }
    }

    /// <summary>
    /// The attachment's record once it is marked uploaded.
    /// </summary>
    public class AttachmentFeedbackStatus
    {
        public string uuid { get; set; }
        public bool uploaded { get; set; }
    }
}
