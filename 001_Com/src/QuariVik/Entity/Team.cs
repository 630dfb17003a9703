/*
 * A serializable data holder for a team: an integer id, a name, a string connection field and a
 * list of Dvr objects. The overloaded constructors fill different subsets of the fields, and no
 * constructor creates the list, so Dvrs stays null until it is assigned. Equality is decided by
 * name alone.
 */
using System;
using System.Collections.Generic;

namespace Com.QuariVik.Entity
{
    /// <summary>
    /// With this attribute, runtime serialization includes every field, including the Dvr list.
    /// </summary>
    [Serializable]
    public class Team
    {

        private int teamId;

        private string name;

        private string isConnect;

        private List<Dvr> dvrs;

        public Team()
        {

        }

        public Team(int teamId)
        {
            this.teamId = teamId;
        }

        public Team(string name)
        {
            this.name = name;
        }

        public Team(int teamId, string name)
        {
            this.teamId = teamId;
            this.name = name;
        }

        public Team(string name, string isConnect)
        {
            this.name = name;
            this.isConnect = isConnect;
        }

        public Team(int teamId, string name, string isConnect)
        {
            this.teamId = teamId;
            this.name = name;
            this.isConnect = isConnect;
        }

        public int TeamId
        {
            get { return this.teamId; }
            set { this.teamId = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string IsConnect
        {
            get { return this.isConnect; }
            set { this.isConnect = value; }
        }

        public List<Dvr> Dvrs
        {
            get { return this.dvrs; }
            set { this.dvrs = value; }
        }

        public override bool Equals(object obj)
        {
            Team other = obj as Team;
            if (other == null)
            {
                return false;
            }
            // Only Name is compared: Team(1,"A") equals Team(2,"A"), and two teams whose names are
            // both null are also equal, because string.Equals(null, null) is true.
            return string.Equals(this.Name, other.Name);
        }
    }

}
