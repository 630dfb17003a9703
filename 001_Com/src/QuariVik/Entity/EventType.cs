/*
 * A plain data holder for one event type: an integer key plus Name and three suffixed Name_
 * variants, each backed by a private field. EventTypeId is its only property ending in Id, so
 * OleDbHelper treats it as the key and a zero value as unset.
 */
using System;

namespace Com.QuariVik.Entity {
    public class EventType {

        private int eventTypeId;
        private string name;
        private string name_chs;
        private string name_cht;
        private string name_ko;

        public EventType() { }

        public int EventTypeId {
            get { return this.eventTypeId; }
            set { this.eventTypeId = value; }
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
