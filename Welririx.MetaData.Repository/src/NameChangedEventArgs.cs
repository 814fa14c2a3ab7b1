namespace Welririx.MetaData.Repository
{
    using System;

    /// <summary>
    /// 
    /// </summary>
    public class NameChangedEventArgs : EventArgs
    {
        #region Fields (3) 

        /// <summary>
        /// Old and new names start as empty strings, not null.
        /// </summary>
        private bool _handled = false;
        private string _oldName = "";
        private string _newName = "";

        #endregion Fields 

        #region Properties (3) 

        /// <summary>
        /// Gets the old name.
        /// </summary>
        public string OldName
        {
            get
            {
                return this._oldName;
            }
            set
            {
                _oldName = value;
            }
        }

        /// <summary>
        /// Gets the new name.
        /// </summary>
        public string NewName
        {
            get
            {
                return this._newName;
            }
            set
            {
                _newName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [handled].
        /// </summary>
        public bool Handled
        {
            // Set by a handler to mark the rename as dealt with; SystemLicense always sets it.
            get
            {
                return this._handled;
            }

            set
            {
                _handled = value;
            }
        }
        #endregion Properties 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the NameChangedEventArgs class.
        /// </summary>
        /// <param name="oldName">Old Name.</param>
        /// <param name="newName">The New Name.</param>
        internal NameChangedEventArgs(string oldName, string newName)
        {
            _oldName = oldName;
            _newName = newName;
        }

        #endregion Constructors 
    }
}
