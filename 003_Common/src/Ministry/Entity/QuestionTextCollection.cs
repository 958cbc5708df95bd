using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the QuestionTextCollection.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(QuestionText))]
	public class QuestionTextCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public QuestionTextCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add QuestionText. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Anything that is not a QuestionText, including null, is not added. The call returns
			// int.MinValue instead of throwing, so callers must check the result.
			if (obj is QuestionText)
			{
				// The cast selects the typed overload, so this does not recurse.
				return Add((QuestionText)obj);
			}
			return int.MinValue;
		}

		/// <summary>
		/// Add the specified QuestionText.
		/// </summary>
		/// <param name="questionText">The QuestionText to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(QuestionText questionText)
		{
			return base.Add(questionText);
		}

		/// <summary>
		/// Finds the QuestionText with the matching QuestionTextID.
		/// </summary>
		/// <param name="questionTextID">QuestionTextID to match.</param>
		/// <returns>QuestionText with the matching QuestionTextID.</returns>
		public QuestionText FindByQuestionTextID(int questionTextID)
		{
			QuestionText questionText = null;
			foreach (QuestionText questionTextTemp in Items)
			{
				// Returns the first match only, or null when no ID matches.
				if (questionTextTemp.QuestionTextID == questionTextID)
				{
					questionText = questionTextTemp;
					break;
				}
			}
			return questionText;
		}

		/// <summary>
		/// Exclude the questionTextId
		/// </summary>
		/// <param name="questionIds">question Ids to exclude</param>
		/// <returns>QuestionTextCollection</returns>
		public QuestionTextCollection FindByExlcudingIDs(ArrayList questionIds)
		{
			// Builds a new collection and leaves this one unchanged. The items are shared
			// references, not copies.
			QuestionTextCollection foundItems = new QuestionTextCollection();
			foreach (QuestionText questionTextTemp in Items)
			{
				foundItems.Add(questionTextTemp);
			}
			for (int i = 0; i < questionIds.Count; i++)
			{
				// Each entry is parsed through ToString, so a non-numeric value throws
				// FormatException. Each listed ID removes one matching item, so an ID listed twice
				// removes two items with that ID.
				foundItems.Remove(foundItems.FindByQuestionTextID(int.Parse(questionIds[i].ToString())));
			}

			return foundItems;
		}
		#endregion Public Methods

		#region Public Properties
		/// <summary>
		/// Gets or sets the element at the specified index.
		///  [C#] In C#, the indexer for this class is the this[] keyword.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <value>The element at the specified index.</value>
		public QuestionText this[int index]
		{
			get
			{
				// The cast throws InvalidCastException if the base list holds an element of
				// another type.
				return ((QuestionText)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion Public Properties
	}
}
