/*
 * Typed list of ProcessorRequest objects over FTCollection, with lookups for picking requests out.
 * FindByID and FindByTrackingNumber return the first match or null. FindByProcessorID builds a new
 * sub-collection. The three Get...IDs methods project one integer per item into an ArrayList in
 * collection order. Every lookup reads Items in a single forward pass and never changes this
 * collection.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity.BackgroundCheck
{
	[Serializable()] 
	[XmlInclude(typeof(ProcessorRequest))]
	public class ProcessorRequestCollection : FTCollection
	{
		#region Abstract Methods

		/// <summary>
		/// Non-requests and null return int.MinValue and are not stored; a ProcessorRequest goes to
		/// the typed Add.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is ProcessorRequest)
			{
				return this.Add((ProcessorRequest)obj);
			}
			
			return int.MinValue;
		}

		#endregion

		#region Public Methods
        
		public int Add(ProcessorRequest processorRequest )
		{
			return base.Add( processorRequest ); 
		}

		public ProcessorRequest FindByID( int ID ) 
		{
			ProcessorRequest processorRequest = null ;
			
			foreach ( ProcessorRequest processorRequestFind in this.Items )
			{
				if ( processorRequestFind.ProcessorRequestID == ID )
				{
					processorRequest = processorRequestFind;
					break ;
				}
			}
			
			return processorRequest ;
		}

       /// <summary>
       /// Requests whose TrackingNumber NullUtil.IsNull treats as null are skipped before the
       /// compare, so passing that same value never matches. The string == comparison is ordinal
       /// and case-sensitive.
       /// </summary>
       public ProcessorRequest FindByTrackingNumber( string trackingNumber ) 
		{
			ProcessorRequest processorRequest = null ;
			
			foreach ( ProcessorRequest processorRequestFind in this.Items )
			{
				if ( !NullUtil.IsNull(processorRequestFind.TrackingNumber) 
					 &&
					 processorRequestFind.TrackingNumber == trackingNumber)
				{
					processorRequest = processorRequestFind;
					break ;
				}
			}
			
			return processorRequest ;
		}

       /// <summary>
       /// Filters on ProcessorAccountID, so ID is an account ID. For example, items with account
       /// IDs 5, 7, 5 and ID 5 give a new collection holding the first and third items. The result
       /// is an empty collection, never null, when nothing matches.
       /// </summary>
       public ProcessorRequestCollection FindByProcessorID(int ID)
       {
           ProcessorRequestCollection processorRequests = new ProcessorRequestCollection();

           foreach (ProcessorRequest processorRequestFind in this.Items)
           {
               if (processorRequestFind.ProcessorAccountID == ID )
               {
                   processorRequests.Add(processorRequestFind);
               }
           }

           return processorRequests ;
       }

        ///<summary>
        ///Method returns an ArrayList containing the generated ID's for all objects in the collection
        ///</summary>
        ///<returns>ArrayList</returns>
        public ArrayList GetProcessorRequestIDs()
        {
            ArrayList ids = new ArrayList();

            foreach (ProcessorRequest processorRequest in this.Items)
            {
                ids.Add(processorRequest.ProcessorRequestID);
            }

            return ids ;
        }

        ///<summary>
        ///Method returns an ArrayList containing the Individual's ID for all objects in the collection
        ///</summary>
        ///<returns>ArrayList</returns>
        public ArrayList GetIndividualIDs()
        {
            // One entry per request, so an individual with two requests appears twice.
            ArrayList ids = new ArrayList();

            foreach (ProcessorRequest processorRequest in this.Items)
            {
                ids.Add(processorRequest.IndividualID);
            }

            return ids;
        }

        ///<summary>
        ///Method returns an ArrayList containing the User ID for all objects in the collection
        ///</summary>
        ///<returns>ArrayList</returns>
        public ArrayList GetUserIDs()
        {
            ArrayList ids = new ArrayList();
            foreach (ProcessorRequest processorRequest in this.Items)
            {
                // Reads CreatedByUserID from the FTEntity base and nothing from the User property,
                // so the list reflects whoever created each request.
                ids.Add(processorRequest.CreatedByUserID);
            }
            return ids;
        }

		#endregion

        #region Public Properties

        public new ProcessorRequest this[int index] 
		{
			get { return (ProcessorRequest) base[index]; }
			set { base[index] = value; }
		}
		#endregion
	}
}
