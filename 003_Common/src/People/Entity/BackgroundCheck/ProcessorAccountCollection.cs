/*
 * Typed list of ProcessorAccount objects built on FTCollection. The object Add filters by type,
 * while the typed Add and the indexer pass straight through to the base. FindByID and
 * GetProcessorAccountIDs scan Items in order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity.BackgroundCheck
{
	[Serializable()] 
	[XmlInclude(typeof(ProcessorAccount))]
	public class ProcessorAccountCollection : FTCollection
	{
		#region Abstract Methods

		/// <summary>
		/// Anything that is not a ProcessorAccount, null included, is refused with int.MinValue and
		/// not stored; a match is routed to the typed Add below.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is ProcessorAccount)
			{
				return this.Add((ProcessorAccount)obj);
			}
			
			return int.MinValue;
		}

		#endregion

		#region Public Methods
        
		public int Add(ProcessorAccount processorAccount )
		{
			return base.Add( processorAccount ); 
		}

		/// <summary>
		/// Linear scan that returns the first account whose ProcessorAccountID equals ID, or null
		/// when none match; with duplicate IDs the earlier one wins.
		/// </summary>
		public ProcessorAccount FindByID( int ID ) 
		{
			ProcessorAccount processorAccount = null ;
			
			foreach ( ProcessorAccount processorAccountFind in this.Items )
			{
				if ( processorAccountFind.ProcessorAccountID == ID )
				{
					processorAccount = processorAccountFind;
					break ;
				}
			}
			
			return processorAccount ;
		}

        ///<summary>
        ///Method returns an ArrayList containing the generated ID's for all objects in the collection
        ///</summary>
        ///<returns>ArrayList</returns>
        public ArrayList GetProcessorAccountIDs()
        {
            // One entry per item in collection order, so duplicate IDs repeat; an empty collection
            // yields an empty list.
            ArrayList ids = new ArrayList();

            foreach (ProcessorAccount processorAccount in this.Items)
            {
                ids.Add(processorAccount.ProcessorAccountID);
            }

            return ids ;
        }
	  
		#endregion

		#region Public Properties

		public new ProcessorAccount this[int index] 
		{
			get { return (ProcessorAccount) base[index]; }
			set { base[index] = value; }
		}
		#endregion
	}
}
