/*
 * Serializable criteria object for processor accounts. Each int field starts at Int32.MinValue and
 * the tri-state flag at TriBool.Null, so an assigned value can be told apart from one never set. A
 * nested ProcessorRequestQO is null by default and carries criteria for related requests. The
 * properties only store and return values, with no checks.
 */
using System;

using CymeZa.Common.Enum;

namespace CymeZa.Common.People.QueryObject.BackgroundCheck
{
    [Serializable()]
    public class ProcessorAccountQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        #region class data

            int _processorAccountID = System.Int32.MinValue;
            int _processorID = System.Int32.MinValue;
            int _requestStatusID = System.Int32.MinValue;
            /// <summary>
            /// TriBool rather than bool gives a third, unset state, so "no preference" stays
            /// distinct from an explicit false.
            /// </summary>
            TriBool _hasActiveRequest = TriBool.Null;
            ProcessorRequestQO _processorRequestQO = null;

        #endregion
        #region constructor

            public ProcessorAccountQO() {}

        #endregion
        #region public properties

            public int ProcessorAccountID
            {
                get{ return _processorAccountID; }
                set{ _processorAccountID = value; }
            }

            public int ProcessorID
            {
                get{ return _processorID; }
                set{ _processorID = value; }
            }

            public ProcessorRequestQO ProcessorRequestQO
            {
                get{ return _processorRequestQO; }
                set{ _processorRequestQO = value; }
            }

            public TriBool HasActiveRequest
            {
                get{ return _hasActiveRequest; }
                set{ _hasActiveRequest = value; }
            }

            public int RequestStatusID
            {
                get{ return _requestStatusID; }
                set{ _requestStatusID = value; }
            }

        #endregion
    }
}
