/*
 * A flattened record of one contact-work or note row for a household or individual, carrying the
 * contact item and instance IDs, the note IDs, a free-text Note and the IndividualContacts behind
 * it. Two derived flags classify a row: IsNote is true when NoteInstanceID holds a real value, and
 * IsForHousehold is true when IndividualID is still the null sentinel. HasNoteText uses IsNote to
 * choose where to look for text. AllContactNotes gathers the per-contact notes, and
 * ContactNoteFlatCollection can group rows by IndividualID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CymeZa.Common.Church.Entity.Contacts;
using CymeZa.Common.Entity;
using CymeZa.Common.People.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{

[Serializable]
public class ContactNoteFlat : FTEntity
{
    private int _noteInstanceID = NullUtil.NullI;
    public string NoteTypeName;

    private int _householdID = NullUtil.NullI;
    private int _individualID = NullUtil.NullI;
    private int _contactInstanceItemID = NullUtil.NullI;
    private int _contactItemID = NullUtil.NullI;
    private string _contactItemName = null;
    private int _contactInstanceID = NullUtil.NullI;
    private bool _canWorkContact = false;
    private List<IndividualContact> _individualContacts = null;
    private string _note = null;
    private int _emailID = NullUtil.NullI;
    private int _noteID = NullUtil.NullI;
    private int _noteTypeID = NullUtil.NullI;

    public ContactNoteFlat()
    {
    }

    public int HouseholdID
    {
        get { return _householdID; }
        set { _householdID = value; }
    }

    public int IndividualID
    {
        get { return _individualID; }
        set { _individualID = value; }
    }

    public string Note
    {
        get { return _note; }
        set { _note = value; }
    }

    /// <summary>
    /// For a note row only Note counts. For a contact row, a non-empty Note or any non-empty
    /// individual or confidential contact note counts. The null check on IndividualContacts must
    /// stay ahead of AllContactNotes, because that iterator loops over the list directly.
    /// </summary>
    public bool HasNoteText
    {
        get
        {
            if(IsNote)
            {
                return !string.IsNullOrEmpty(Note);
            }

            return (!string.IsNullOrEmpty(Note) || IndividualContacts != null && AllContactNotes.Count() > 0);
        }
    }

    public int ContactInstanceItemID
    {
        get { return _contactInstanceItemID; }
        set { _contactInstanceItemID = value; }
    }

    public int ContactItemID
    {
        get { return _contactItemID; }
        set { _contactItemID = value; }
    }

    public string ContactItemName
    {
        get { return _contactItemName; }
        set { _contactItemName = value; }
    }

    public int ContactInstanceID
    {
        get { return _contactInstanceID; }
        set { _contactInstanceID = value; }
    }

    public bool CanWorkContact
    {
        get { return _canWorkContact; }
        set { _canWorkContact = value; }
    }

    public int EmailID
    {
        get { return _emailID; }
        set { _emailID = value; }
    }

    public List<IndividualContact> IndividualContacts
    {
        get { return _individualContacts; }
        set { _individualContacts = value; }
    }

    /// <summary>
    /// A lazy iterator, so nothing runs until the result is enumerated. Each contact yields up to
    /// two pairs, first its individual note and then its confidential note, both stamped with the
    /// same LastUpdatedDate. Empty or null notes are skipped, so a contact with neither note yields
    /// nothing.
    /// </summary>
    public IEnumerable<KeyValuePair<DateTime, string>> AllContactNotes
    {
        get
        {
            foreach (var contact in IndividualContacts)
            {
                if (!string.IsNullOrEmpty(contact.IndividualContactNote))
                {
                    yield return new KeyValuePair<DateTime, string>(contact.LastUpdatedDate, contact.IndividualContactNote);
                }

                if (!string.IsNullOrEmpty(contact.ConfidentialContactNote))
                {
                    yield return new KeyValuePair<DateTime, string>(contact.LastUpdatedDate, contact.ConfidentialContactNote);
                }
            }
        }
    }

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

    public int NoteInstanceID
    {
        get { return _noteInstanceID; }
        set { _noteInstanceID = value; }
    }

    /// <summary>
    /// A row counts as a note as soon as NoteInstanceID is set to anything other than the null
    /// sentinel, whatever the contact IDs hold.
    /// </summary>
    public bool IsNote
    {
        get
        {
            return !NullUtil.IsNull(this.NoteInstanceID);
        }
    }

    /// <summary>
    /// True while IndividualID is still the null sentinel, so a row built without an individual is
    /// treated as household-level.
    /// </summary>
    public bool IsForHousehold
    {
        get { return NullUtil.IsNull(this.IndividualID); }
    }
}

[Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactNoteFlat))]
public class ContactNoteFlatCollection : List<ContactNoteFlat>
{
    /// <summary>
    /// Groups keep the order in which each IndividualID first appears. All household-level rows
    /// share the null-sentinel ID, so they fall into a single group.
    /// </summary>
    private IEnumerable<IGrouping<int, ContactNoteFlat>> GroupContactNoteFlatByIndividual()
    {
        return this.GroupBy(contactNoteFlat => contactNoteFlat.IndividualID);
    }
}
}
