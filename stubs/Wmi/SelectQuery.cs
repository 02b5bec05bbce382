// Stands in for System.Management's SelectQuery: the instances of one class that meet a WQL condition.
namespace System.Management
{
    public class SelectQuery
    {
        public SelectQuery(string className, string condition)
        {
            ClassName = className;
            Condition = condition;
        }

        public string ClassName { get; set; }

        public string Condition { get; set; }

        public string QueryString => "select * from " + ClassName + (string.IsNullOrEmpty(Condition) ? string.Empty : " where " + Condition);
    }
}
