/*
 * Holds Program objects and finds one by GftProgramID. Add(Object) forwards only Program instances
 * and returns Int32.MinValue, without adding, for any other object.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity.Gifted
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof (Program))]
    public class ProgramCollection : FTCollection
    {
        public ProgramCollection()
        {
        }

        public override int Add(Object obj)
        {
            if (obj is Program)
                return Add((Program) obj);
            else return Int32.MinValue;
        }

        public int Add(Program gftProgram)
        {
            return base.Add(gftProgram);
        }

        /// <summary>
        /// Walks the items in order and returns the first Program whose GftProgramID equals ID, or
        /// null when none matches.
        /// </summary>
        public Program FindByID(int ID)
        {
            Program found = null;

            foreach (Program item in this.Items)
            {
                if (item.GftProgramID == ID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        public new Program this[int index]
        {
            get { return (Program) base[index]; }
            set { base[index] = value; }
        }
    }
}
