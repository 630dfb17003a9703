using System;

namespace Com.QuariVik.Entity {
    /// <summary>
    /// Recorder log operation type, named in several languages like EventType. Each property name
    /// has to match its column name.
    /// </summary>
    public class DvrAdmin {

        private int dvrAdminId;
        private string name;
        private string name_chs;
        private string name_cht;
        private string name_ko;

        public DvrAdmin() { }

        public int DvrAdminId {
            get { return this.dvrAdminId; }
            set { this.dvrAdminId = value; }
        }

        public String Name {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Name_chs {
            get { return name_chs; }
            set { name_chs = value; }
        }

        public string Name_cht {
            get { return name_cht; }
            set { name_cht = value; }
        }

        public string Name_ko {
            get { return name_ko; }
            set { name_ko = value; }
        }
    }
}
