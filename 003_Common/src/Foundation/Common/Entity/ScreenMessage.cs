using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;

namespace Foundation.Common.Entity
{


    /// <summary>
    /// A ScreenMessage is any error, informational or success message that should be displayed
    /// to the user based upon the success or failure of a process.
    /// </summary>
    [Serializable()]
    public class ScreenMessage
    {
        /// <summary>
        /// Reference to the actual text of the ScreenMessage.
        /// </summary>
        public String Message
        {
            get { return _message; }
        }


        /// <summary>
        /// Property - <see cref="AssociatedControlID"/>
        /// Message Control ID that aligns to a User Control ID we need associate.
        /// </summary>
        public String AssociatedControlID
        {
            get { return _associatedControlID; }
        }


        /// <summary>
        /// Message can stay null. Render skips null and empty messages.
        /// </summary>
        private String _message = null;
        private String _associatedControlID = String.Empty;
        private String _validationKey = String.Empty;


        /// <summary>
        /// Constructor to initialize the Message.
        /// </summary>
        public ScreenMessage(String message)
        {
            _message = message;
        }


        /// <summary>
        /// Constructor to initialize the Message.
        /// </summary>
        public ScreenMessage(String message, String associatedControlID)
        {
            _message = message;
            _associatedControlID = associatedControlID;
        }
    }


    /// <summary>
    /// ScreenMessageCollection is a custom collection of Message objects
    /// that can only hold objects of type ScreenMessage.
    /// </summary>
    [Serializable()]
    public class ScreenMessageCollection : CollectionBase, IEnumerable
    {
        /// <summary>
        /// MessageType identifies how all messages in the collection should be formatted
        /// for app-wide display.
        /// </summary>
        public Enum.ScreenMessageType MessageType;


        /// <summary>
        /// Basic constructor that inherits from the CollectionBase class.
        /// </summary>
        public ScreenMessageCollection()
        {
        }


        /// <summary>
        /// Indexer to return a strongly typed ScreenMessage from the internal CollectionBase List
        /// </summary>
        public ScreenMessage this[int iIndex]
        {
            get { return (ScreenMessage)List[iIndex]; }
            set { List[iIndex] = value; }
        }


        /// <summary>
        /// Add method to add a ScreenMessage to a ScreenMessageCollection.
        /// </summary>
        /// <param name="message"></param>
        public void Add(ScreenMessage message)
        {
            List.Add(message);
        }


        /// <summary>
        /// Add method to add a ScreenMessage to a ScreenMessageCollection.
        /// </summary>
        /// <param name="message"></param>
        public void Add(String message)
        {
            // Wraps the text with no associated control ID.
            List.Add(new ScreenMessage(message));
        }

		/// <summary>
		/// Add method to add a collection of strings to a ScreenMessageCollection.
		/// </summary>
		/// <param name="messages"></param>
		public void AddRange(IEnumerable<String> messages)
		{
			// Each string is wrapped as it comes, so null or empty strings are still added. Render
			// skips them. A null sequence throws when enumerated.
			foreach (var message in messages)
				List.Add(new ScreenMessage(message));
		}


        /// <summary>
        /// Remove a ScreenMessage at the designated index within the ScreenMessageCollection.
        /// </summary>
        /// <param name="index"></param>
        public void Remove(int index)
        {
            // Throws a plain Exception rather than ArgumentOutOfRangeException. Callers must catch
            // Exception to handle a bad index.
            if ((index > Count - 1) || (index < 0))
            {
                throw new Exception("Index out of bounds");
            }
            List.RemoveAt(index);
        }


        /// <summary>
        /// Add method to add a range of Messages to a screen.
        /// </summary>
        /// <param name="messages"></param>
        public void Add(ScreenMessageCollection messages)
        {
            // Only the messages are copied, as shared references. The source collection's
            // MessageType is not carried over.
            foreach (ScreenMessage message in messages)
            { 
                List.Add(message);
            }
        }

        /// <summary>
        /// Render will flush out all messages in the entire collection.
        /// </summary>
        public string Render()
        {
            StringBuilder sb = new StringBuilder();

            // An empty collection renders as an empty string, with no container and no script.
            if (this.Count > 0)
            {
                sb.Append(@"<div id=""screenMsgDisplay"" class=""");
                // Any MessageType other than Error gets the success styling and no heading.
                if (MessageType == Enum.ScreenMessageType.Error)
                {
                    sb.Append(@"error"">");
                    sb.Append(@"<p><strong>There is missing or incorrect information:</strong></p>");
                }
                else
                {
                    sb.Append(@"success"">");
                }
                sb.Append(@"<ul>");
                int index = 1;
                foreach (ScreenMessage message in this)
                {
                    // index counts skipped messages too, so only the item at position Count is
                    // marked last_msg. With three messages and the third empty, no li gets
                    // last_msg.
                    if (!String.IsNullOrEmpty(message.Message))
                    {
                        if (index == this.Count)
                        {
                            sb.Append(@"<li class=""last_msg"">");
                        }
                        else
                        {
                            sb.Append(@"<li>");
                        }
                        sb.Append(message.Message);
                        sb.Append(@"</li>");
                    }
                    index++;
                }
                sb.Append(@"</ul>");
                sb.Append(@"</div>");
                // The handler is registered only when a page-level ScreenMessages object with a
                // kill member exists.
                sb.Append(@"<script type=""text/javascript"">if (ScreenMessages != null && ScreenMessages.kill != null) {Event.observe(window, 'load', ScreenMessages.kill, false);}</script>");
            }
            return sb.ToString();
        }


        /// <summary>
        /// Allows us to use a typesafe method to enumerate
        /// the internal ScreenMessageCollection data using the GetEnumerator.
        /// </summary>
        public ScreenMessageEnumerator GetEnumerator()
        {
            return new ScreenMessageEnumerator(this);
        }


        /// <summary>
        /// Public method used internally to implement the GetEnumerator method.
        /// </summary>
        /// <returns></returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }



    /// <summary>
    /// ScreenMessageEnumerator object used to enumerate strongly typed ScreenMessages.
    /// </summary>
    public class ScreenMessageEnumerator : IEnumerator
    {
        private int iIndex;
        private ScreenMessageCollection collection;


        /// <summary>
        /// Constructor for ScreenMessageEnumerator.
        /// </summary>
        public ScreenMessageEnumerator(ScreenMessageCollection coll)
        {
            collection = coll;
            // Starts at -1 so the first MoveNext lands on index 0.
            iIndex = -1;
        }


        /// <summary>
        /// Method to reset the state to call MoveNext.
        /// </summary>
        public void Reset()
        {
            iIndex = -1;
        }
        

        /// <summary>
        /// Test for more items in the enumeration/collection.
        /// </summary>
        public bool MoveNext()
        {
            iIndex++;
            // Count is reread on every step, so the enumerator follows additions made while
            // enumerating.
            return (iIndex < collection.Count);
        }

        /// <summary>
        /// Property to allow us to return a strongly typed ScreenMessage
        /// from the ScreenMessageCollection class.
        /// </summary>
        public ScreenMessage Current
        {
            get { return collection[iIndex]; }
        }


        /// <summary>
        /// Method to return an object reference of our type to the base class.
        /// </summary>
        Object IEnumerator.Current
        {
            get { return Current; }
        }
    }
}
