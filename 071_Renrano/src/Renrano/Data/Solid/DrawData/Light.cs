/*
 * Wraps one fixed-function OpenGL light slot. The constructor stores position, direction and
 * default colours without calling GL. The colour, spot and attenuation setters and the Set*
 * methods send each change to GL.Light at once. ApplySetting re-sends all colour, cutoff and
 * attenuation values in one pass, and ON enables the slot and sends the position. The light type
 * fixes the w component of the homogeneous position passed to GL: 0 for directional lights and 1
 * for point and spot lights. Every GL call acts on the current context, so one must be live when
 * these members run.
 */
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
    public class Light
    {
        /// <summary>
        /// Only read by ON, which copies it into glPos, so writes to this array take effect at the
        /// next ON call.
        /// </summary>
        public float[] position;
        /// <summary>
        /// The 4-element homogeneous vector actually sent as LightParameter.Position; xyz are
        /// refreshed in ON and w is set by the LightType setter.
        /// </summary>
        float[] glPos;

        /// <summary>
        /// Sent as the spot direction for spot lights and, negated, used as the position of a
        /// directional light; read only in ON.
        /// </summary>
        public float[] direction;

        /// <summary>
        /// Cast to EnableCap in ON and OFF, which relies on the light-slot values of LightName and
        /// EnableCap being the same GL constants.
        /// </summary>
        private LightName lightName;
        public LightName LightNum { get { return lightName; } }     //OpenGLのライト番号

        LightType lightType;
        public LightType LightType {
            get{ return lightType; }
            // Only sets glPos[3] and makes no GL call, so a type change reaches GL at the next ON.
            set {
                lightType = value;
                switch (value)
                {
                    // w = 0 makes GL treat xyz as a direction towards the light rather than a
                    // point, so distance attenuation no longer applies.
                    case LightType.DirectionalLight: glPos[3] = 0; break;
                    case LightType.LightPoint: glPos[3] = 1; break;
                    case LightType.SpotLight: glPos[3] = 1; break;
                }
            }
        }

        float[] diffuse;
        public float[] Diffuse
        {
            get{ return diffuse; }
            // GL copies the values at call time, so later edits to the same array do not reach GL
            // until it is set again or ApplySetting runs.
            set{ diffuse = value; GL.Light(lightName, LightParameter.Diffuse, diffuse); }
        }
        float[] ambient;
        public float[] Ambient
        {
            get{ return ambient; }
            set{ ambient = value; GL.Light(lightName, LightParameter.Ambient, ambient); }
        }
        float[] specular;
        public float[] Specular
        {
            get{ return specular; }
            set{ specular = value; GL.Light(lightName, LightParameter.Specular, specular); }
        }
        float spot_Exponent;
        public float SpotExponent
        {
            get{ return spot_Exponent; }
            set{ spot_Exponent = value; GL.Light(lightName, LightParameter.SpotExponent, spot_Exponent); }
        }
        /// <summary>
        /// 180 is GL's special cutoff meaning no cone, so lights that are not spots emit in all
        /// directions.
        /// </summary>
        float spot_CutOff = 180;
        public float SpotCutOff
        {
            get{ return spot_CutOff; }
            set{ spot_CutOff = value; GL.Light(lightName, LightParameter.SpotCutoff, spot_CutOff); }
        }

        /// <summary>
        /// The defaults 1, 0, 0 give an attenuation factor of 1 / (1 + 0·d + 0·d²) = 1, so there is
        /// no falloff with distance.
        /// </summary>
        float constantAttenuation = 1;
        public float ConstantAttenuation {
            get { return constantAttenuation; }
            set { constantAttenuation = value; GL.Light(lightName, LightParameter.ConstantAttenuation, constantAttenuation); }
        }
        float linearAttenuation;
        public float LinearAttenuation {
            get { return linearAttenuation; }
            set { linearAttenuation = value; GL.Light(lightName, LightParameter.LinearAttenuation, linearAttenuation); }
        }
        float quadraticAttenuation;
        public float QuadraticAttenuation {
            get { return quadraticAttenuation; }
            set { quadraticAttenuation = value; GL.Light(lightName, LightParameter.QuadraticAttenuation, quadraticAttenuation); }
        }
        

        public Light(LightName lightName, LightType type,
                       float x, float y, float z, float dx, float dy, float dz)
        {
            this.lightName = lightName;

            position = new float[] { x, y, z };
            glPos = new float[] { position[0], position[1], position[2], 0 }; //glPosはwを追加して4次元ベクトルにする. 0はディレクショナル

            direction = new float[] { dx, dy, dz };
            // Assigned through the property so glPos[3] matches the type; this must come after
            // glPos is created, because the setter writes into it.
            LightType = type;

            // These defaults are not sent to GL here; call ApplySetting before relying on them.
            specular = new float[] { 1, 1, 1, 1 };
            diffuse = new float[] { 0.7f, 0.7f, 0.7f, 1.0f };
            ambient = new float[] { 0.2f, 0.2f, 0.2f, 1.0f };
        }

        public void SetAmbient(float r, float g, float b, float a)
        {
            ambient[0] = r; ambient[1] = g; ambient[2] = b; ambient[3] = a;
            GL.Light(lightName, LightParameter.Ambient, ambient);
        }
        /// <summary>
        /// Scales the current specular RGB rather than a fixed white, and copies its alpha. For
        /// example, specular (1,1,1,1) with 0.2 gives ambient (0.2,0.2,0.2,1), so call SetSpecular
        /// first if the tint matters.
        /// </summary>
        public void SetAmbient(float ambient)
        {
            this.ambient[0] = specular[0] * ambient;
            this.ambient[1] = specular[1] * ambient;
            this.ambient[2] = specular[2] * ambient;
            this.ambient[3] = specular[3];
            GL.Light(lightName, LightParameter.Ambient, this.ambient);
        }
        public void SetDiffuse(float r, float g, float b, float a)
        {
            diffuse[0] = r; diffuse[1] = g; diffuse[2] = b; diffuse[3] = a;
            GL.Light(lightName, LightParameter.Diffuse, diffuse);
        }
        public void SetDiffuse(float diffuse)
        {
            this.diffuse[0] = specular[0] * diffuse;
            this.diffuse[1] = specular[1] * diffuse;
            this.diffuse[2] = specular[2] * diffuse;
            this.diffuse[3] = specular[3];
            GL.Light(lightName, LightParameter.Diffuse, this.diffuse);
        }
        public void SetSpecular(float r, float g, float b, float a)
        {
            specular[0] = r; specular[1] = g; specular[2] = b; specular[3] = a;
            GL.Light(lightName, LightParameter.Specular, specular);
        }

        /// <summary>
        /// Position and direction are left to ON. Cutoff is always sent, so non-spot lights keep
        /// the default of 180. The exponent is sent only for spot lights.
        /// </summary>
        public void ApplySetting()
        {
            GL.Light(lightName, LightParameter.Ambient, ambient);
            GL.Light(lightName, LightParameter.Diffuse, diffuse);
            GL.Light(lightName, LightParameter.Specular, specular);
            
            GL.Light(lightName, LightParameter.SpotCutoff, spot_CutOff);

            if (LightType == Solid.DrawData.LightType.SpotLight)
            {
                GL.Light(lightName, LightParameter.SpotExponent, spot_Exponent);
            }
            GL.Light(lightName, LightParameter.ConstantAttenuation, constantAttenuation);
            GL.Light(lightName, LightParameter.LinearAttenuation, linearAttenuation);
            GL.Light(lightName, LightParameter.QuadraticAttenuation, quadraticAttenuation);
        }



        /// <summary>
        /// Enables the slot, rebuilds glPos from position or direction according to the type, then
        /// sends it. GL transforms the position by the modelview matrix current at this call.
        /// </summary>
        public void ON()
        {
            GL.Enable((EnableCap)lightName);

            switch (LightType)
            {
                case Solid.DrawData.LightType.LightPoint:
                    glPos[0] = position[0];glPos[1] = position[1];glPos[2] = position[2];
                    break;
                case Solid.DrawData.LightType.SpotLight:
                    glPos[0] = position[0];glPos[1] = position[1];glPos[2] = position[2];
                    GL.Light(lightName, LightParameter.SpotDirection, direction);
                    break;
                case Solid.DrawData.LightType.DirectionalLight:
                    // Negated because a w = 0 position points towards the light. For example,
                    // direction (0,-1,0), shining downward, gives glPos (0,1,0,0).
                    glPos[0] = -direction[0];glPos[1] = -direction[1];glPos[2] = -direction[2];
                    break;
            }

            //ライトの更新
            GL.Light(lightName, LightParameter.Position, glPos);
        }
        public void OFF()
        {
            GL.Disable((EnableCap)lightName);
        }

        /// <summary>
        /// Maps slots Light0 to Light7 to indices 0 to 7; any other value gives -1.
        /// </summary>
        public static int LightNameToInt(LightName lightName)
        {
            switch (lightName)
            {
                case LightName.Light0: return 0;
                case LightName.Light1: return 1;
                case LightName.Light2: return 2;
                case LightName.Light3: return 3;
                case LightName.Light4: return 4;
                case LightName.Light5: return 5;
                case LightName.Light6: return 6;
                case LightName.Light7: return 7;
                default: return -1;
            }
        }

        public override string ToString()
        {
            return this.lightName.ToString();
        }
    }
}
