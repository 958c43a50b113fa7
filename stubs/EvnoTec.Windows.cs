// Stand-in for the host's ribbon framework (EvnoTec.Windows): only what the ribbon layer calls.
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace EvnoTec.Windows
{
	public class RibbonItem : INotifyPropertyChanged, ISupportInitialize
	{
		public event PropertyChangedEventHandler PropertyChanged;

		public ICommand CommandHandler { get; set; }

		public virtual void CopyFrom(RibbonItem source) { }

		public void BeginInit() { }

		public void EndInit()
		{
			OnInitialized(this, EventArgs.Empty);
		}

		protected virtual void OnInitialized(object sender, EventArgs e) { }

		protected void NotifyPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	public class RibbonToggleButton : RibbonItem
	{
		private bool mIsChecked;

		public bool IsThreeState { get; set; }

		public bool IsCheckable { get; set; }

		public bool IsChecked
		{
			get
			{
				return mIsChecked;
			}
			set
			{
				if (mIsChecked != value)
				{
					mIsChecked = value;
					OnCheckStateChanged();
				}
			}
		}

		protected virtual void OnCheckStateChanged() { }
	}

	public class RibbonSplitButton : RibbonItem { }

	public class RibbonPanel { }

	public enum RibbonDragDropOptions { }

	public class RibbonControl
	{
		public RibbonDragDropOptions DragDropOption { get; set; }
	}

	public static class ComponentManager
	{
		public static RibbonControl Ribbon { get; internal set; }
	}
}
