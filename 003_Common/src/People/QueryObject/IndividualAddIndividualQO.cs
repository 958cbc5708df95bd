/*
 * Holds an individual ID that defaults to int.MinValue and an AddIndividual flag that starts at
 * TriBool.Null, as get/set properties on an FTQueryObject. The property is spelled IndividualId,
 * not IndividualID as elsewhere.
 */
using System;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for IndividualAddIndividualQO.
	/// </summary>
	[Serializable]
	public class IndividualAddIndividualQO : FTQueryObject
	{
		public IndividualAddIndividualQO()
		{
		}


		private int _individualId = int.MinValue;
		private TriBool _addIndividual = TriBool.Null;

		public int IndividualId
		{
			get { return _individualId; }
			set { _individualId = value; }
		}

		public TriBool AddIndividual
		{
			get { return _addIndividual; }
			set { _addIndividual = value; }
		}
	}
}
