// Stand-in for the PsgBase host framework: the markers and the context that the host hands a form.
namespace PsgBase
{
    using System;
    using System.Data;

    // Markers ----------------------------------------------------------------
    public class ViewGridAttribute : Attribute
    {
    }

    public class EditorClassAttribute : Attribute
    {
    }

    // Context ----------------------------------------------------------------
    public interface IContext
    {
        string PsgFieldKey { get; set; }
        string PsgFieldDisplay { get; set; }
        string PsgCommand { get; set; }
        string PsgServerTableName { get; set; }
        DataTable PsgTableServer { get; set; }
    }

    public class Context : IContext
    {
        public string PsgFieldKey { get; set; }
        public string PsgFieldDisplay { get; set; }
        public string PsgCommand { get; set; }
        public string PsgServerTableName { get; set; }
        public DataTable PsgTableServer { get; set; }
    }
}
