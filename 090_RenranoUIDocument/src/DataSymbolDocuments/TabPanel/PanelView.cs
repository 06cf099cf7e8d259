/*
 * Pairs a tab title with its view object as dependency properties so both can be bound, and
 * disposes the view when the pair is disposed.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel
{
	public class PanelView : DependencyObject , IDisposable
	{
		/// <summary>
		/// 対象のビューを取得または設定します。
		/// </summary>
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(PanelView), new FrameworkPropertyMetadata(null, OnContentChanged));
		public object Content
		{
			get { return (object)this.GetValue(ContentProperty); }
			set { this.SetValue(ContentProperty, value); }
		}
		private static void OnContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var thisObject = (PanelView)d;
			// The static callback forwards to the instance so subclasses can react to Content
			// changes by overriding OnContentChanged.
			thisObject.OnContentChanged();
		}
		protected virtual void OnContentChanged()
		{
		}


		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(PanelView));

		public string Title
		{
			get { return (string)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}

		public void Dispose()
		{
			// Only a Content that implements IDisposable is disposed; any other content is left
			// alone.
			if (this.Content is IDisposable)
				(this.Content as IDisposable).Dispose();
		}
	}
}
