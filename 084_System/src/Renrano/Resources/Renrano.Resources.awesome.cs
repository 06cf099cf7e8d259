/*
 * Declares an empty public class with no members.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Renrano.Resources
{
	public class Dammy
	{
	}
}
