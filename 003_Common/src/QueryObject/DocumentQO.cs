/*
 * Query object for documents that extends FTQueryObject with an ID and an ID list, a nested
 * DocumentPathQO, and name, content type, extension and size fields. It also carries two
 * three-state flags, one for encryption and one for including file content.
 */
using System;
using System.Collections;
using CymeZa.Common.Enum;

namespace CymeZa.Common.QueryObject {
    /// <summary>	
    /// Contains member variables for Document.
    /// </summary>
    [Serializable()]
    public class DocumentQO : FTQueryObject {

        #region member variables

        private int _documentID = int.MinValue;
        private ArrayList _documentIDs = null;
        /// <summary>
        /// Reference fields start null, and DocumentPathQO is not created on demand, so a caller
        /// must assign it before reading through it.
        /// </summary>
        private DocumentPathQO _documentPathQO = null;
        private string _documentName = null;
        /// <summary>
        /// Encrypted starts in TriBool's third state, Null, rather than True or False.
        /// </summary>
        private TriBool _encrypted = TriBool.Null;
        private string _contentType = null;
        private string _documentExtension = null;
        /// <summary>
        /// Size uses int.MinValue as its unset default, like the ID fields.
        /// </summary>
        private int _size = int.MinValue;
        /// <summary>
        /// Starts at False rather than Null, so its default differs from Encrypted's.
        /// </summary>
        private TriBool _includeFileContent = TriBool.False;

        #endregion
        #region properties

        public int DocumentID {
            get { return _documentID; }
            set { _documentID = value; }
        }

        public ArrayList DocumentIDs {
            get { return _documentIDs; }
            set { _documentIDs = value; }
        }

        public DocumentPathQO DocumentPathQO {
            get { return _documentPathQO; }
            set { _documentPathQO = value; }
        }

        public string DocumentName {
            get { return _documentName; }
            set { _documentName = value; }
        }

        public TriBool Encrypted {
            get { return _encrypted; }
            set { _encrypted = value; }
        }

        public string ContentType {
            get { return _contentType; }
            set { _contentType = value; }
        }

        public string DocumentExtension {
            get { return _documentExtension; }
            set { _documentExtension = value; }
        }

        public int Size {
            get { return _size; }
            set { _size = value; }
        }

        public TriBool IncludeFileContent {
            get { return _includeFileContent; }
            set { _includeFileContent = value; }
        }
        #endregion

    }
}
