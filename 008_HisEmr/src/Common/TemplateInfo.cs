/*
 * Plain template summary holding ids, owner fields and a name.
 */
namespace His.Emr.Common
{
    public class TemplateInfo
    {
        public int ID { get; set; }

        public int Owner { get; set; }

        public int DesID { get; set; }

        public string Name { get; set; }

        public string OwnerID { get; set; }
    }
}
