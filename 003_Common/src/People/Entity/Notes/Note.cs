/*
 * Base note entity whose text is checked by Enterprise Library validation attributes. Validate
 * runs the validators over this object and keeps the results. GetValidationResults then copies
 * each failure into a view's screen messages and validation keys, so it must be called after
 * Validate to report anything.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using CymeZa.Common.Entity;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace CymeZa.Common.People.Entity.Notes
{
  /// <summary>
  /// Note
  /// </summary>
  [Serializable()]
  public class Note : FTEntity
  {
    private int _noteID = Int32.MinValue;
    private int _noteTypeID = Int32.MinValue;
		private string _noteText = null;
		private bool _archived = false;

		/// <summary>
		/// Holds the results of the latest Validate call. It is null until Validate first runs and
		/// is replaced on each call.
		/// </summary>
		private ValidationResults _validationResults = null;

		public string NoteTypeName = null;
		public string LastUpdatedByUserName = null;
		/// <summary>
		/// NoteInstanceID defaults to 0, not Int32.MinValue like the ID properties.
		/// </summary>
		public int NoteInstanceID;

    public Note() {}

    public int NoteID
    {
      get { return _noteID; }
      set { _noteID = value; } 
    }

    public int NoteTypeID
    {
      get { return _noteTypeID; }
      set { _noteTypeID = value; } 
    }

		public bool Archived
		{
			get { return _archived; }
			set { _archived = value; }
		}

		/// <summary>
		/// Null fails the first validator. An empty string passes that one but fails the 1 to 4000
		/// length check. The Tag becomes the validation key passed to the view.
		/// </summary>
		[NotNullValidator(MessageTemplate = "Note is required.",
											Tag = "NoteText")]
		[StringLengthValidator(1, 4000,
														MessageTemplate = "Note is required and cannot exceed 4000 characters.",
														Tag = "NoteText")]
    public string NoteText
    {
      get { return _noteText; }
			set { _noteText = value; }
    }

		public override bool Validate()
		{
			_validationResults = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate(this);
			return _validationResults.IsValid;
		}

		public void GetValidationResults(Foundation.Common.ViewProxies.ViewProxy view)
		{
			if (_validationResults != null)
			{
				// Each failure adds one screen message and its tag to the view.
				foreach (ValidationResult result in _validationResults)
				{
					Foundation.Common.Entity.ScreenMessage validationMessage = new Foundation.Common.Entity.ScreenMessage(result.Message);
					view.ScreenMessages.Add(validationMessage);
					view.ValidationKeys.Add(result.Tag);
				}
			}
		}
  }
}
