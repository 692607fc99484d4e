namespace IgniteUIHTMLEditorExample
{
    /// <summary>
    /// A script as listed on the page and returned by Display.
    /// </summary>
    public class CRMScript
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Script { get; set; }
        public string CheckList { get; set; }
    }
}
