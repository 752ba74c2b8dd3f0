/*
 * Keeps one item table with SysID, Name and Rule columns, loaded from GZItem.xml in the working
 * directory and written back there by Save. The table is cached in a static field, so every
 * GZMember instance returns the same table and sees rows added through any other.
 */
using System.Data;
using System.IO;

namespace Taurus.Business { public class TIDAndName { } }

namespace Taurus.Power.Interface { }
namespace Taurus.Power.Menu { }

namespace Taurus.Power.Business
{
    public interface IMember
    {
        DataTable GetData();
        void Save(DataTable data);
    }

    public class GZMember : IMember
    {
        private static DataTable data;

        public DataTable GetData()
        {
            if (data != null)
                return data;
            data = new DataTable("GZItem");
            foreach (string name in new[] { "SysID", "Name", "Rule" })
                data.Columns.Add(name);
            // Without the file the table stays empty; when it exists, ReadXml fills the three
            // columns created above.
            if (File.Exists("GZItem.xml"))
                data.ReadXml("GZItem.xml");
            return data;
        }

        public void Save(DataTable data)
        {
            // Writes the table passed in, which need not be the cached one, and replaces the file
            // each time.
            data.WriteXml("GZItem.xml");
        }
    }
}
