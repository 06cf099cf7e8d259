/*
 * Holds a fixed-function OpenGL material: an RGBA base colour, per-term ratios that derive the
 * ambient, diffuse, specular and emission arrays, shininess, an optional texture and an alpha-test
 * flag. Setting Color or a ratio rewrites the derived arrays in memory only. Nothing reaches GL
 * until an Apply overload or ApplyMaterialParams runs, and these send the values to both faces.
 * Constructors chain down to three full-argument forms that differ in how the texture is supplied,
 * and static defaults fill in the ratios the short forms omit. Clone and CopyTo give the copy its
 * own colour values instead of sharing the arrays.
 */
using System;
using System.Drawing;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
    public class Material : ICloneable
    {
        /// <summary>
        /// Base RGBA colour. Index 3 is the alpha that the Alpha property mirrors into every
        /// derived array.
        /// </summary>
        float[] color = new float[4];
        /// <summary>
        /// The ambient, diffuse and emission ratio setters multiply the colour's RGB and leave
        /// alpha alone. For example, colour (1,0.5,0,1) with AmbientRatio 0.5 gives ambient
        /// (0.5,0.25,0,·).
        /// </summary>
        float ambientRatio = 1f; public float AmbientRatio { get { return ambientRatio; } set { ambientRatio = value;ambient[0] = color[0] * value;ambient[1] = color[1] * value;ambient[2] = color[2] * value; }  }
        float diffuseRatio = 1f; public float DiffuseRatio { get { return diffuseRatio; } set { diffuseRatio = value;diffuse[0] = color[0] * value;diffuse[1] = color[1] * value;diffuse[2] = color[2] * value; }  }
        /// <summary>
        /// Specular ignores the colour: its RGB becomes the ratio itself, so 1 gives a white
        /// highlight (1,1,1).
        /// </summary>
        float specularRatio = 1f; public float SpecularRatio { get { return specularRatio; } set { specularRatio = value;specular[0] = value;specular[1] = value;specular[2] = value; }  }
        float emissionRatio = 1f; public float EmissionRatio { get { return emissionRatio; } set { emissionRatio = value;emission[0] = color[0] * value;emission[1] = color[1] * value;emission[2] = color[2] * value; }  }

        public float[] Color {
            get { return color; }
            // Re-assigns each ratio to itself so the derived arrays are recomputed from the new
            // colour. The array is stored by reference and must have at least 4 elements, since
            // value[3] becomes the alpha.
            set { color = value;
                AmbientRatio = ambientRatio;
                DiffuseRatio = diffuseRatio;
                SpecularRatio = specularRatio;
                EmissionRatio = emissionRatio;
                Alpha = value[3];
            }
        }

        /// <summary>
        /// These arrays are public and can be edited directly or through the Set* methods, but the
        /// next Color or ratio assignment overwrites their RGB.
        /// </summary>
        public float[] ambient = new float[] { 0.2f, 0.2f, 0.2f, 1 };
        public float[] diffuse = new float[] { 0.7f, 0.7f, 0.7f, 1f };
        public float[] specular = new float[] { 1f, 1f, 1f, 1f };
        public float[] emission = new float[4];
        public float shininess = 30f;
        /// <summary>
        /// Writes index 3 of the colour and of all four derived arrays, keeping alpha consistent
        /// across them.
        /// </summary>
        public float Alpha { get { return color[3]; } set
            {
                color[3] = value;
                ambient[3] = value;
                diffuse[3] = value;
                specular[3] = value;
                emission[3] = value;
            }
        }

        public string name = "";

        

        /// <summary>
        /// The Set* methods write all four components, including alpha, and do not touch the colour
        /// or the ratios.
        /// </summary>
        public void SetAmbient(float r, float g, float b, float a) {
            ambient[0] = r;ambient[1] = g;ambient[2] = b;ambient[3] = a;
        }

        public void SetDiffuse(float r, float g, float b, float a)
        {
            diffuse[0] = r;diffuse[1] = g;diffuse[2] = b;diffuse[3] = a;
        }

        public void SetSpecular(float r, float g, float b, float a)
        {
            specular[0] = r;specular[1] = g;specular[2] = b;specular[3] = a;
        }

        public void SetEmision(float r, float g, float b, float a)
        {
            emission[0] = r; emission[1] = g; emission[2] = b; emission[3] = a;
        }
        
        public static float defaultAmbient;
        public static float defaultDiffuse;
        /// <summary>
        /// These statics feed the short constructors and the GetXDefaultMaterial methods. They are
        /// public, so a change affects only materials created afterwards.
        /// </summary>
        static Material()
        {
            defaultAmbient = 0.5f;
            defaultDiffuse = 1f;
            defaultSpecular = 1f;
            defaultEmission = 0f;
            defaultShinnes = 50f;
        }
        public static float defaultSpecular;
        public static float defaultEmission;
        public static float defaultShinnes;


        public Texture2D texture;
        public bool vertexColor = false;
        public bool alphaTestEnabled = false;

        /// <summary>
        /// Always turns texturing off, sets alpha testing from the flag, and then sends the current
        /// colour and the material arrays.
        /// </summary>
        public void Apply()
        {
            GL.Disable(EnableCap.Texture2D);
            if (alphaTestEnabled)
            {
                GL.Enable(EnableCap.AlphaTest);
            }
            else
            {
                GL.Disable(EnableCap.AlphaTest);
            }
            GL.Color4(color);
            ApplyMaterialParams();
        }

        /// <summary>
        /// Same as Apply() except that, when bindTexture is true, texturing is switched by
        /// BindTexture according to whether a texture exists.
        /// </summary>
        public void Apply(bool bindTexture)
        {
            if (bindTexture)
            {
                BindTexture();
            }
            else
            {
                GL.Disable(EnableCap.Texture2D);
            }

            if (alphaTestEnabled)
            {
                GL.Enable(EnableCap.AlphaTest);
            }
            else
            {
                GL.Disable(EnableCap.AlphaTest);
            }

            GL.Color4(color);
            ApplyMaterialParams();
        }

        /// <summary>
        /// Builds temporary arrays from the given colour instead of the stored ones and leaves all
        /// fields unchanged. Unlike the SpecularRatio setter, specular here is scaled by the
        /// colour: (1,0,0,1) with ratio 1 gives (1,0,0,1), not white.
        /// </summary>
        public void Apply(float[] colorRGBA)
        {
            float[] colorAmbient = new float[] { colorRGBA[0] * ambientRatio, colorRGBA[1] * ambientRatio, colorRGBA[2] * ambientRatio, colorRGBA[3] };
            float[] colorDiffuse = new float[] { colorRGBA[0] * diffuseRatio, colorRGBA[1] * diffuseRatio, colorRGBA[2] * diffuseRatio, colorRGBA[3] };
            float[] colorSpecular = new float[] { colorRGBA[0] * specularRatio, colorRGBA[1] * specularRatio, colorRGBA[2] * specularRatio, colorRGBA[3] };
            float[] colorEmission = new float[] { colorRGBA[0] * emissionRatio, colorRGBA[1] * emissionRatio, colorRGBA[2] * emissionRatio, colorRGBA[3] };

            GL.Color4(colorRGBA);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Ambient, colorAmbient);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Diffuse, colorDiffuse);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Specular, colorSpecular);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, colorEmission);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Shininess, shininess);
        }

        /// <summary>
        /// Sets only the current vertex colour; material parameters are not sent.
        /// </summary>
        public void ApplyColor()
        {
            GL.Color4(color);
        }
        public void ApplyMaterialParams()
        {
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Ambient, ambient);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Diffuse, diffuse);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Specular, specular);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, emission);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Shininess, shininess);
        }
        /// <summary>
        /// A null texture disables texturing, so a texture bound earlier does not carry over onto
        /// this material.
        /// </summary>
        public void BindTexture()
        {
            if (texture != null)
            {
                GL.Enable(EnableCap.Texture2D);
                texture.Bind();
            }
            else
            {
                GL.Disable(EnableCap.Texture2D);
            }
        }

        /// <summary>
        /// Leaves the colour at all zeros and the derived arrays at their field defaults; the ratio
        /// fields are 1 but are not applied.
        /// </summary>
        internal Material() { }
        
        /// <summary>
        /// The colour must be assigned first because the ratio setters read it. Alpha then sets
        /// index 3 of every array.
        /// </summary>
        public Material(string name, float r, float g, float b, float a, float amb, float diff, float spec, float emi, float shin)
        {
            color = new float[] { r, g, b, a };
            AmbientRatio = amb;
            DiffuseRatio = diff;
            SpecularRatio = spec;
            EmissionRatio = emi;

            Alpha = a;

            shininess = shin;

            this.texture = null;
            this.name = name;
        }

        /// <summary>
        /// Converts 0–255 channels to 0–1; alpha comes from a, not from color.A.
        /// </summary>
        public Material(string name, Color color, float a, float amb, float diff, float spec, float emi, float shin) : this(name, color.R / 255f, color.G / 255f, color.B / 255f, a, amb, diff, spec, emi, shin)
        {
        }

        public Material(string name, Color color, float a) : this(name, color,a,defaultAmbient, defaultDiffuse, defaultSpecular, defaultEmission, defaultShinnes)
        {
            
        }

        /// <summary>
        /// The texture is stored by reference, so it is shared with the caller.
        /// </summary>
        public Material(string name, float r, float g, float b, float a, float amb, float diff, float spec, float emi, float shin, Texture2D texture)
        {
            this.name = name;
            color = new float[] { r, g, b, a };
            AmbientRatio = amb;
            DiffuseRatio = diff;
            SpecularRatio = spec;
            EmissionRatio = emi;

            Alpha = a;

            shininess = shin;

            this.texture = texture;
        }

        public Material(string name, Color color, float a, float amb, float diff, float spec, float emi, float shin, Texture2D texture) : this(name,color.R/255f,color.G/255f,color.B/255f,a,amb,diff,spec,emi,shin,texture)
        {
        }

        public Material(string name, Color color, float a, Texture2D texture) : this(name, color.R / 255f, color.G / 255f, color.B / 255f, a, defaultAmbient, defaultDiffuse, defaultSpecular, defaultEmission, defaultShinnes, texture)
        {
        }

        public Material(string name, float r, float g, float b, float a) : this(name, r,g,b,a,defaultAmbient, defaultDiffuse, defaultSpecular, defaultEmission, defaultShinnes)
        { 
         }
        public Material(string name, float r, float g, float b, float a, Texture2D texture) : this(name, r, g, b, a, defaultAmbient, defaultDiffuse, defaultSpecular, defaultEmission, defaultShinnes, texture)
        { }
        /// <summary>
        /// Loads the texture from the file; any exception from Texture2D is rethrown to the caller,
        /// so no material is returned.
        /// </summary>
        public Material(string name, float r, float g, float b, float a, float amb, float diff, float spec, float emi, float shin, string textureFilePath, bool buildMipmaps)
        {
            this.name = name;
            color = new float[] { r, g, b, a };
            AmbientRatio = amb;
            DiffuseRatio = diff;
            SpecularRatio = spec;
            EmissionRatio = emi;

            Alpha = a;

            shininess = shin;

            try
            {
                texture = new Texture2D(textureFilePath, buildMipmaps);
            } catch(Exception)
            {
                throw;
            }
        }
        public Material(string name, Color color, float a, float amb, float diff, float spec, float emi, float shin, string textureFilePath, bool buildMipmaps) : this(name, color.R / 255f, color.G / 255f, color.B / 255f, a, amb, diff, spec, emi, shin, textureFilePath, buildMipmaps)
        {
        }

        public Material(string name,Color color, float a, string textureFilePath, bool buildMipmaps) : this(name, color.R / 255f, color.G / 255f, color.B / 255f, a, defaultAmbient, defaultDiffuse, defaultSpecular, defaultEmission, defaultShinnes, textureFilePath, buildMipmaps)
        {
        }



        /// <summary>
        /// Multiplies by 255 and truncates to a byte; for example, 0.5 gives 127.5, which becomes
        /// 127.
        /// </summary>
        public static Color ToColorRGB(float[] rgb)
        {
            return System.Drawing.Color.FromArgb((byte)(255 * rgb[0]), (byte)(255 * rgb[1]), (byte)(255 * rgb[2]));
        }
        /// <summary>
        /// FromArgb takes alpha first, so rgba[3] is passed before the colour channels.
        /// </summary>
        public static Color ToColorRGBA(float[] rgba)
        {
            return System.Drawing.Color.FromArgb((byte)(255 * rgba[3]), (byte)(255 * rgba[0]), (byte)(255 * rgba[1]), (byte)(255 * rgba[2]));
        }


        public static float[] ToFloatArrayRGB(Color color)
        {
            return new float[] { color.R / 255f, color.G / 255f, color.B / 255f };
        }
        public static float[] ToFloatArrayRGBA(Color color)
        {
            return new float[] { color.R / 255f, color.G / 255f, color.B / 255f, color.A / 255f };
        }

        /// <summary>
        /// MemberwiseClone copies the scalars and ratios. The arrays are then replaced with copies,
        /// and a present texture is cloned through Texture2D.Clone.
        /// </summary>
        public object Clone()
        {
            Material ret = (Material)this.MemberwiseClone();
            ret.name = (String)name.Clone();
            ret.diffuse = (float[])diffuse.Clone();
            ret.ambient = (float[])ambient.Clone();
            ret.specular = (float[])specular.Clone();
            ret.emission = (float[])emission.Clone();
            ret.shininess = shininess;
            ret.color = (float[])color.Clone();
            if (texture != null) { ret.texture = (Texture2D)texture.Clone(); }
            return ret;
        }

        /// <summary>
        /// A null name keeps the current one. With cloneTexture false, the copy keeps a reference
        /// to the same Texture2D object from MemberwiseClone.
        /// </summary>
        public Material Clone(bool cloneTexture, string name)
        {
            Material ret = (Material)this.MemberwiseClone();
            ret.name = name ?? (String)this.name.Clone();
            ret.diffuse = (float[])diffuse.Clone();
            ret.ambient = (float[])ambient.Clone();
            ret.specular = (float[])specular.Clone();
            ret.emission = (float[])emission.Clone();
            ret.shininess = shininess;
            ret.color = (float[])color.Clone();
            if (texture != null)
            {
                if (cloneTexture)
                {
                    ret.texture = (Texture2D)texture.Clone();
                }
            }
            return ret;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Copies values element by element into the target's existing arrays, so each of them
        /// needs at least 4 elements. The texture is shared by reference, and the ratios are set
        /// directly without recomputing anything.
        /// </summary>
        public void CopyTo(Material target)
        {
            target.name = name;
            diffuse.CopyTo(target.diffuse, 0);
            ambient.CopyTo(target.ambient, 0);
            specular.CopyTo(target.specular, 0);
            emission.CopyTo(target.emission, 0);
            target.shininess = shininess;
            color.CopyTo(target.color, 0);
            target.texture = texture;
            target.vertexColor = vertexColor;
            target.alphaTestEnabled = alphaTestEnabled;

            target.ambientRatio = ambientRatio;
            target.diffuseRatio = diffuseRatio;
            target.specularRatio = specularRatio;
            target.emissionRatio = emissionRatio;
        }
        /// <summary>
        /// Materials that share this texture through CopyTo or Clone(false, …) lose it as well.
        /// </summary>
        public void Dispose()
        {
            texture?.Dispose();
        }
        /// <summary>
        /// Each call builds a new instance from the current static defaults, so callers may change
        /// it freely.
        /// </summary>
        public static Material GetWhiteDefaultMaterial()
        {
            var m = new Material("Default White", 1, 1, 1, 1,defaultAmbient, defaultDiffuse, defaultSpecular, defaultEmission, defaultShinnes);
            return m;
        }
        public static Material GetRedDefaultMaterial()
        {
            var m = new Material("Default Red", 1, 0, 0, 1, defaultAmbient, defaultDiffuse, defaultSpecular, defaultEmission, defaultShinnes);
            return m;
        }
        public static Material GetGreenDefaultMaterial()
        {
            var m = new Material("Default Green", 0, 1, 0, 1, defaultAmbient, defaultDiffuse, defaultSpecular, defaultEmission, defaultShinnes);
            return m;
        }
        public static Material GetBlueDefaultMaterial()
        {
            var m = new Material("Default Blue", 0, 0, 1, 1, defaultAmbient, defaultDiffuse, defaultSpecular, defaultEmission, defaultShinnes);
            return m;
        }

    }
}
