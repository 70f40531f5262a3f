using System.ComponentModel;


namespace Minoza.Foundation
{
    /* Linkable permits to identify the argument to link in the source and the target */
	internal class Linkable<T>
	{
        /// <summary>
        /// Getter and setter work on the named property of the owner, whose change events the
        /// linker watches.
        /// </summary>
        public Linkable(INotifyPropertyChanged notifyObject, string propertyName, GetProperty<T> getter, SetProperty<T> setter)
		{
			Owner = notifyObject;
			PropertyName = propertyName;
			Get = getter;
			Set = setter;
		}

		#region Properties

		public INotifyPropertyChanged Owner
		{
			get; 
			private set; 
		}

		public string PropertyName
		{
			get; 
			private set; 
		}

		public  GetProperty<T> Get
		{
			get; 
			private set; 
		}

		public SetProperty<T> Set
		{
			get; 
			private set; 
		}
		#endregion
	}
}
