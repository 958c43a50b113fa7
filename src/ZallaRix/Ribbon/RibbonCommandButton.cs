/*
 * Ribbon button that carries a macro string and a macro id, copies both along with its command
 * handler when copied from another button, and becomes its own ICommand handler once initialized
 * if none was set. While the shared static mode is positive, any check of the button is undone
 * right away.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
	public class RibbonCommandButton : RibbonToggleButton, ICommand
	{
		private string mMacro;

		private string mMacroId;

		/// <summary>
		/// Shared by every instance; it starts at -1, which does not trigger the uncheck in
		/// OnCheckStateChanged.
		/// </summary>
		private static int mAutomatMode = -1;

		public string DieselString { get; set; }

		public event EventHandler CanExecuteChanged;
		public RibbonCommandButton()
		{
			base.IsThreeState = false;
			base.IsCheckable = false;
		}

		/// <summary>
		/// Null or empty arguments leave the fields null; unlike the parameterless constructor,
		/// this one leaves IsThreeState and IsCheckable at their base values.
		/// </summary>
		public RibbonCommandButton(string sMenuMacro, string sMenuMacroId)
		{
			if (!string.IsNullOrEmpty(sMenuMacro))
			{
				mMacro = sMenuMacro;
			}
			if (!string.IsNullOrEmpty(sMenuMacroId))
			{
				mMacroId = sMenuMacroId;
			}
		}

		[Obsolete]
		public bool CanExecute(object obj)
		{
			return true;
		}

		public override void CopyFrom(RibbonItem source)
		{
			base.CopyFrom(source);
			// Macro and MenuMacroId go through their setters, so change notifications fire only
			// where the values differ.
			if (source is RibbonCommandButton ribbonCommandButton)
			{
				Macro = ribbonCommandButton.Macro;
				MenuMacroId = ribbonCommandButton.MenuMacroId;
				base.CommandHandler = ribbonCommandButton.CommandHandler;
			}
		}

		[DefaultValue(null)]
		public string Macro
		{
			get
			{
				return mMacro;
			}
			set
			{
				if (Macro != value)
				{
					mMacro = value;
					NotifyPropertyChanged("Macro");
				}
			}
		}

		[DefaultValue(null)]
		public string MenuMacroId
		{
			get
			{
				return mMacroId;
			}
			set
			{
				if (MenuMacroId != value)
				{
					mMacroId = value;
					NotifyPropertyChanged("MenuMacroId");
				}
			}
		}

		[Obsolete]
		public void Execute(object obj)
		{
			// Running the command only clears the checked state.
			this.IsChecked = false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		protected override void OnCheckStateChanged()
		{
			base.OnCheckStateChanged();
			// A new check is undone only when the static mode is positive.
			if (mAutomatMode > 0 && this.IsChecked)
			{
				this.IsChecked = false;
			}
		}

		protected override void OnInitialized(object sender, EventArgs e)
		{
			base.OnInitialized(sender, e);
			// A handler set earlier, such as one copied by CopyFrom, is kept.
			if (base.CommandHandler == null)
			{
				base.CommandHandler = this;
			}
		}
	}
}
