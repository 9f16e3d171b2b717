using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml.XPath;

namespace odm.localization
{
	/// <summary>
	/// Names the place of a localized string in a language file, as an XPath to its text.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class XPathAttribute : Attribute
	{
		public XPathAttribute(string xpath)
		{
			XPath = xpath;
		}

		public string XPath { get; private set; }
	}

	/// <summary>
	/// Base of a set of localized strings: one shared instance, filled from a language file by
	/// the XPath attributes of its properties, and a change notice for each string that changes.
	/// </summary>
	public abstract class LocalizedStringsBase<T> : INotifyPropertyChanged
		where T : LocalizedStringsBase<T>, new()
	{
		public static readonly T instance = new T();

		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged(string propertyName)
		{
			var handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Takes each string the language file holds at its property's XPath; a string the file
		/// lacks goes back to its built-in default.
		/// </summary>
		public void Load(IXPathNavigable languageFile)
		{
			XPathNavigator navigator = languageFile.CreateNavigator();
			foreach (PropertyInfo property in typeof(T).GetProperties())
			{
				var place = (XPathAttribute)Attribute.GetCustomAttribute(property, typeof(XPathAttribute));
				if (place == null)
					continue;
				XPathNavigator text = navigator.SelectSingleNode(place.XPath);
				property.SetValue(this, text == null ? null : text.Value, null);
			}
		}
	}
}
