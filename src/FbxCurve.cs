/*
 * Supplies the string names that identify animation curves and their channels, as read-only static
 * properties that each return a fixed literal. Group names such as "T", "Lcl Rotation" or
 * "Diffuse" sit beside component names, and most components reuse "X", "Y" and "Z". A component
 * string therefore only means something together with its group. No member holds state, and every
 * getter returns the same literal on each call.
 */
using System;
#pragma warning disable 1591
namespace Skill.FbxSDK
{
	public partial class FbxCurve
	{
		/// <summary>
		/// Names the transform group as a whole, separate from the short T, R and S group names
		/// below.
		/// </summary>
		public static System.String FBXCURVE_TRANSFORM { get { return "Transform"; } }
		public static System.String FBXCURVE_T { get { return "T"; } }                  // translation grouping
		/// <summary>
		/// The X, Y and Z components return the same strings in every group that defines them:
		/// FBXCURVE_T_X, FBXCURVE_R_X and FBXCURVE_S_X all equal "X", so comparing a component name
		/// alone cannot tell them apart.
		/// </summary>
		public static System.String FBXCURVE_T_X { get { return "X"; } }  // x translation
		public static System.String FBXCURVE_T_Y { get { return "Y"; } }  // y translation
		public static System.String FBXCURVE_T_Z { get { return "Z"; } }  // z translation
		public static System.String FBXCURVE_R { get { return "R"; } }                  // rotation grouping
		public static System.String FBXCURVE_R_X { get { return "X"; } }  // x rotation
		public static System.String FBXCURVE_R_Y { get { return "Y"; } }  // y rotation
		public static System.String FBXCURVE_R_Z { get { return "Z"; } }  // z rotation
		/// <summary>
		/// The fourth rotation component, "W", appears only under the rotation group in this list.
		/// </summary>
		public static System.String FBXCURVE_R_W { get { return "W"; } }  // W quaternion
		public static System.String FBXCURVE_S { get { return "S"; } }                  // scaling grouping
		public static System.String FBXCURVE_S_X { get { return "X"; } }  // x scaling
		public static System.String FBXCURVE_S_Y { get { return "Y"; } }  // y scaling
		public static System.String FBXCURVE_S_Z { get { return "Z"; } }  // z scaling
		/// <summary>
		/// The Lcl groups carry longer names than T, R and S; "Lcl Translation" and "T" are
		/// different strings, so code matching curve names has to use the constant that fits its
		/// context.
		/// </summary>
		public static System.String FBXCURVE_LCL_T { get { return "Lcl Translation"; } }   // Lcl translation grouping
		public static System.String FBXCURVE_LCL_R { get { return "Lcl Rotation"; } }       // Lcl rotation grouping
		public static System.String FBXCURVE_LCL_S { get { return "Lcl Scaling"; } }        // Lcl scaling grouping
		public static System.String FBXCURVE_VISIBILITY { get { return "Visibility"; } }
		public static System.String FBXCURVE_OCCLUSION { get { return "Occlusion"; } }
		/// <summary>
		/// Several names contain spaces, such as "IK Reach Translation" and "Camera Index";
		/// comparing with == or string.Equals treats spaces and letter case as significant.
		/// </summary>
		public static System.String FBXCURVE_IK_REACH_TRANSLATION { get { return "IK Reach Translation"; } }
		public static System.String FBXCURVE_IK_REACH_ROTATION { get { return "IK Reach Rotation"; } }

		/// <summary>
		/// "Cone angle" keeps a lower-case second word, unlike "FieldOfView" or "Lcl Rotation", so
		/// a name typed by hand must match it exactly.
		/// </summary>
		public static System.String FBXCURVE_LIGHT_CONEANGLE { get { return "Cone angle"; } }      // spot light cone angle
		public static System.String FBXCURVE_LIGHT_FOG { get { return "Fog"; } }
		public static System.String FBXCURVE_LIGHT_INTENSITY { get { return "Intensity"; } }
		/// <summary>
		/// Colour components are spelled "X", "Y" and "Z", not "R", "G" and "B": FBXCURVE_COLOR_RED
		/// returns "X", GREEN returns "Y" and BLUE returns "Z".
		/// </summary>
		public static System.String FBXCURVE_COLOR { get { return "Color"; } }                  // also use FBXCURVE_COLOR_XXX values.
		public static System.String FBXCURVE_COLOR_RED { get { return "X"; } }
		public static System.String FBXCURVE_COLOR_GREEN { get { return "Y"; } }
		public static System.String FBXCURVE_COLOR_BLUE { get { return "Z"; } }

		/// <summary>
		/// Camera names are run-together words such as "FieldOfViewX"; the X and Y variants are
		/// separate names, not components under "FieldOfView".
		/// </summary>
		public static System.String FBXCURVE_CAMERA_FIELDOFVIEW { get { return "FieldOfView"; } }
		public static System.String FBXCURVE_CAMERA_FIELDOFVIEWX { get { return "FieldOfViewX"; } }
		public static System.String FBXCURVE_CAMERA_FIELDOFVIEWY { get { return "FieldOfViewY"; } }
		public static System.String FBXCURVE_CAMERA_FOCALLENGTH { get { return "FocalLength"; } }
		public static System.String FBXCURVE_CAMERA_OPTICALCENTERX { get { return "OpticalCenterX"; } }
		public static System.String FBXCURVE_CAMERA_OPTICALCENTERY { get { return "OpticalCenterY"; } }
		public static System.String FBXCURVE_CAMERA_ROLL { get { return "Roll"; } }
		public static System.String FBXCURVE_CAMERA_TURNTABLE { get { return "TurnTable"; } }
		/// <summary>
		/// Uses the same X, Y and Z colour mapping as FBXCURVE_COLOR, under the "BackgroundColor"
		/// group.
		/// </summary>
		public static System.String FBXCURVE_BACKGROUND_COLOR { get { return "BackgroundColor"; } }
		public static System.String FBXCURVE_BACKGROUND_COLOR_RED { get { return "X"; } }
		public static System.String FBXCURVE_BACKGROUND_COLOR_GREEN { get { return "Y"; } }
		public static System.String FBXCURVE_BACKGROUND_COLOR_BLUE { get { return "Z"; } }
		public static System.String FBXCURVE_CAMERA_INDEX { get { return "Camera Index"; } }
		/// <summary>
		/// Texture groups are "Translation", "Rotation" and "Scaling", distinct from both the short
		/// T, R, S names and the Lcl names, while their components again reuse "X", "Y" and "Z".
		/// </summary>
		public static System.String FBXCURVE_TEXTURE_TRANSLATION { get { return "Translation"; } }
		public static System.String FBXCURVE_TEXTURE_TRANSLATION_X { get { return "X"; } }
		public static System.String FBXCURVE_TEXTURE_TRANSLATION_Y { get { return "Y"; } }
		public static System.String FBXCURVE_TEXTURE_TRANSLATION_Z { get { return "Z"; } }
		public static System.String FBXCURVE_TEXTURE_ROTATION { get { return "Rotation"; } }
		public static System.String FBXCURVE_TEXTURE_ROTATION_X { get { return "X"; } }
		public static System.String FBXCURVE_TEXTURE_ROTATION_Y { get { return "Y"; } }
		public static System.String FBXCURVE_TEXTURE_ROTATION_Z { get { return "Z"; } }
		public static System.String FBXCURVE_TEXTURE_SCALING { get { return "Scaling"; } }
		public static System.String FBXCURVE_TEXTURE_SCALING_X { get { return "X"; } }
		public static System.String FBXCURVE_TEXTURE_SCALING_Y { get { return "Y"; } }
		public static System.String FBXCURVE_TEXTURE_SCALING_Z { get { return "Z"; } }
		/// <summary>
		/// Single-value channels such as "Alpha", "Opacity" or "Shininess" have no component names
		/// defined here.
		/// </summary>
		public static System.String FBXCURVE_TEXTURE_ALPHA { get { return "Alpha"; } }
		/// <summary>
		/// Each material colour group maps its R, G and B components to "X", "Y" and "Z", the same
		/// as the light and background colours.
		/// </summary>
		public static System.String FBXCURVE_MATERIAL_EMISSIVE { get { return "Emissive"; } }
		public static System.String FBXCURVE_MATERIAL_EMISSIVE_R { get { return "X"; } }
		public static System.String FBXCURVE_MATERIAL_EMISSIVE_G { get { return "Y"; } }
		public static System.String FBXCURVE_MATERIAL_EMISSIVE_B { get { return "Z"; } }
		public static System.String FBXCURVE_MATERIAL_AMBIENT { get { return "Ambient"; } }
		public static System.String FBXCURVE_MATERIAL_AMBIENT_R { get { return "X"; } }
		public static System.String FBXCURVE_MATERIAL_AMBIENT_G { get { return "Y"; } }
		public static System.String FBXCURVE_MATERIAL_AMBIENT_B { get { return "Z"; } }
		public static System.String FBXCURVE_MATERIAL_DIFFUSE { get { return "Diffuse"; } }
		public static System.String FBXCURVE_MATERIAL_DIFFUSE_R { get { return "X"; } }
		public static System.String FBXCURVE_MATERIAL_DIFFUSE_G { get { return "Y"; } }
		public static System.String FBXCURVE_MATERIAL_DIFFUSE_B { get { return "Z"; } }
		public static System.String FBXCURVE_MATERIAL_SPECULAR { get { return "Specular"; } }
		public static System.String FBXCURVE_MATERIAL_SPECULAR_R { get { return "X"; } }
		public static System.String FBXCURVE_MATERIAL_SPECULAR_G { get { return "Y"; } }
		public static System.String FBXCURVE_MATERIAL_SPECULAR_B { get { return "Z"; } }
		public static System.String FBXCURVE_MATERIAL_OPACITY { get { return "Opacity"; } }
		public static System.String FBXCURVE_MATERIAL_REFLECTIVITY { get { return "Reflectivity"; } }
		public static System.String FBXCURVE_MATERIAL_SHININESS { get { return "Shininess"; } }
		/// <summary>
		/// User property vectors and colours define components only, with no group name in this
		/// list, and both sets reuse "X", "Y" and "Z".
		/// </summary>
		public static System.String FBXCURVE_USER_PROPERTY_VECTOR_X { get { return "X"; } }
		public static System.String FBXCURVE_USER_PROPERTY_VECTOR_Y { get { return "Y"; } }
		public static System.String FBXCURVE_USER_PROPERTY_VECTOR_Z { get { return "Z"; } }
		public static System.String FBXCURVE_USER_PROPERTY_COLOR_R { get { return "X"; } }
		public static System.String FBXCURVE_USER_PROPERTY_COLOR_G { get { return "Y"; } }
		public static System.String FBXCURVE_USER_PROPERTY_COLOR_B { get { return "Z"; } }
		/// <summary>
		/// Matrix components are named by the sixteen single characters "0" through "9" and then
		/// "A" through "F", so a component number from 0 to 15 written as one upper-case hex digit
		/// gives its name; for example 10 gives "A" and 15 gives "F".
		/// </summary>
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX { get { return "Matrix"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_0 { get { return "0"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_1 { get { return "1"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_2 { get { return "2"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_3 { get { return "3"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_4 { get { return "4"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_5 { get { return "5"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_6 { get { return "6"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_7 { get { return "7"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_8 { get { return "8"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_9 { get { return "9"; } }
		/// <summary>
		/// The letters are upper case, so a lower-case "a" does not equal this name under ordinal
		/// comparison.
		/// </summary>
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_A { get { return "A"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_B { get { return "B"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_C { get { return "C"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_D { get { return "D"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_E { get { return "E"; } }
		public static System.String FBXCURVE_USER_PROPERTY_MATRIX_F { get { return "F"; } }
	}
}
