using System;

namespace Renrano.Data.Solid.DrawData
{
	#region Array Data Key
	/// <summary>
	/// Class representing name of the kind of vertex array data.
	/// </summary>
	public class ArrayDataKey : IArrayDataKey
	{
		/// <summary>
		/// Never null: both the constructor and the Name setter reject null, so Name and ToString
		/// always return a string.
		/// </summary>
		private string name;

		/// <summary>
		/// Gets the name of the ArrayDataKey.
		/// </summary>
		/// <exception cref="ArgumentNullException">Specified value is null.</exception>
		public string Name
        {
            get { return name; }
            // The setter is protected so only subclasses can rename a key. Renaming a shared
            // static key changes it for every user, because those keys are single shared
            // instances.
            protected set
            {
				if (value == null)
					throw new ArgumentNullException(nameof(value));
				name = value;
            }
        }

		/// <summary>
		/// Construct a new ArrayDataKey class with specified name.
		/// </summary>
		/// <param name="name">Array data name.</param>
		protected ArrayDataKey(string name)
        {
			// The constructor writes the field directly and skips the Name setter, so it has to
			// repeat the null check itself.
			if (name == null)
				throw new ArgumentNullException(nameof(name));

			this.name = name;
        }

		/// <summary>
		/// Returns a string that represents the ArrayDataKey class.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
        {
			// This returns the same string as Name, for example "MultiTexCoord3" for
			// MultiTexCoord3.
			return name;
        }

		#region Static Accessors

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing position data.
		/// </summary>
		public static IArrayDataKey Vertex
		{
			get
			{
				return vertex;
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing normal vector.
		/// </summary>
		public static IArrayDataKey Normal
		{
			get
			{
				return normal;
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing primary color data.
		/// </summary>
		public static IArrayDataKey Color
		{
			get
			{
				return color;
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing secondary color data.
		/// </summary>
		public static IArrayDataKey SecondaryColor
		{
			get
			{
				return secondaryColor;
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing texture coordinates.
		/// </summary>
		public static IArrayDataKey TexCoord
		{
			get
			{
				return texCoord;
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing 1st multi-texture coordinates.
		/// </summary>
		public static IArrayDataKey MultiTexCoord0
		{
			get
			{
				// Index 0 here lines up with the first element of multiTexCoord, and so on up to
				// index 7 for MultiTexCoord7.
				return multiTexCoord[0];
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing 2nd multi-texture coordinates.
		/// </summary>
		public static IArrayDataKey MultiTexCoord1
		{
			get
			{
				return multiTexCoord[1];
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing 3rd multi-texture coordinates.
		/// </summary>
		public static IArrayDataKey MultiTexCoord2
		{
			get
			{
				return multiTexCoord[2];
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing 4th multi-texture coordinates.
		/// </summary>
		public static IArrayDataKey MultiTexCoord3
		{
			get
			{
				return multiTexCoord[3];
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing 5th multi-texture coordinates.
		/// </summary>
		public static IArrayDataKey MultiTexCoord4
		{
			get
			{
				return multiTexCoord[4];
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing 6th multi-texture coordinates.
		/// </summary>
		public static IArrayDataKey MultiTexCoord5
		{
			get
			{
				return multiTexCoord[5];
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing 7th multi-texture coordinates.
		/// </summary>
		public static IArrayDataKey MultiTexCoord6
		{
			get
			{
				return multiTexCoord[6];
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing 8th multi-texture coordinates.
		/// </summary>
		public static IArrayDataKey MultiTexCoord7
		{
			get
			{
				return multiTexCoord[7];
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing fog coordinates.
		/// </summary>
		public static IArrayDataKey FogCoord
		{
			get
			{
				return fogCoord;
			}
		}

		/// <summary>
		/// Gets a <see cref="IArrayDataKey"/> representing edge flag data.
		/// </summary>
		public static IArrayDataKey EdgeFlag
        {
			get
            {
				return edgeFlag;
            }
        }

		#endregion

		#region Static Array Data Keys
		/// <summary>
		/// Each built-in key is created once, here, and handed out by the static accessors. Equals
		/// is not overridden, so two keys match only when they are the same instance; a second
		/// ArrayDataKey with the name "Vertex" would not match this one.
		/// </summary>
		private static ArrayDataKey vertex = new ArrayDataKey("Vertex");
		private static ArrayDataKey normal = new ArrayDataKey("Normal");
		private static ArrayDataKey color = new ArrayDataKey("Color");
		private static ArrayDataKey secondaryColor = new ArrayDataKey("SecondaryColor");
		private static ArrayDataKey texCoord = new ArrayDataKey("TexCoord");
		/// <summary>
		/// The order matters: the MultiTexCoord0 to MultiTexCoord7 accessors index this array by
		/// position 0 to 7. Adding or reordering entries moves which key each accessor returns.
		/// </summary>
		private static ArrayDataKey[] multiTexCoord = new ArrayDataKey[]
			{ new ArrayDataKey("MultiTexCoord0"), new ArrayDataKey("MultiTexCoord1"),
				new ArrayDataKey("MultiTexCoord2"), new ArrayDataKey("MultiTexCoord3"),
		 		new ArrayDataKey("MultiTexCoord4"), new ArrayDataKey("MultiTexCoord5"),
		 		new ArrayDataKey("MultiTexCoord6"), new ArrayDataKey("MultiTexCoord7")};
		private static ArrayDataKey fogCoord = new ArrayDataKey("FogCoord");
		private static ArrayDataKey edgeFlag = new ArrayDataKey("EdgeFlag");
		#endregion
	}
	#endregion
}
