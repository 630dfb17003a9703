using System;

namespace Com.QuariVik.Entity
{
    /// <summary>
    /// One choice of a combo box bound with ValueMember "Id" and DisplayMember "Name".
    /// </summary>
    public class ComboItem
    {
        private Object id;
        private String name;

        public ComboItem(int id, String name)
        {
            this.id = id;
            this.name = name;
        }

        public ComboItem(String id, String name)
        {
            this.id = id;
            this.name = name;
        }

        public Object Id
        {
            get { return id; }
            set { id = value; }
        }

        public String Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
