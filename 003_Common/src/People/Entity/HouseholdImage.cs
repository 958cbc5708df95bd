using System;

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Files related to a Household (Household Image)
	/// </summary>
	[Serializable()]
	public class HouseholdImage : IndividualImage
	{
		private int _householdID;

		/// <summary>
		/// Gets or sets the household ID.
		/// </summary>
		/// <value>The household ID.</value>
		public int HouseholdID
		{
			get { return _householdID; }
			set { _householdID = value; }
		}

		/// <summary>
		/// Gets the file group type.
		/// </summary>
		/// <value>The file group type.</value>
		public override Common.Enum.FileGroupType FileGroupType
		{
			// This is fixed to Household for every instance, whichever constructor was used.
			get { return Common.Enum.FileGroupType.Household; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HouseholdImage"/> class.
		/// </summary>
		public HouseholdImage() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HouseholdImage"/> class.
		/// </summary>
		/// <param name="ChurchID">The church ID.</param>
		public HouseholdImage(int ChurchID) : base(ChurchID, "Household")
		{
		}

		/// <summary>
		/// Creates the HouseholdImage from a FileGroup
		/// </summary>
		/// <param name="fg"></param>
		/// <returns></returns>
		public static HouseholdImage CreateFromFileGroup(Common.Entity.FileGroup fg)
		{
			// A null FileGroup throws here. HouseholdID is not taken from the FileGroup and stays
			// 0 until the caller sets it.
			HouseholdImage hhImage = new HouseholdImage(fg.ChurchID);
			hhImage.FileSubPath = fg.FileSubPath;
			hhImage.FileGroupID = fg.FileGroupID;
			hhImage.FilePathID = fg.FilePathID;
			hhImage.FileSubPath = fg.FileSubPath;
			hhImage.CreatedDate = fg.CreatedDate;
			hhImage.CreatedByUserID = fg.CreatedByUserID;
			hhImage.DeletedDate = fg.DeletedDate;
			hhImage.DeletedByUserID = fg.DeletedByUserID;
			hhImage.LastUpdatedDate = fg.LastUpdatedDate;
			hhImage.LastUpdatedByUserID = fg.LastUpdatedByUserID;
			hhImage.Files = fg.Files;

			return hhImage;
		}
	}
}
