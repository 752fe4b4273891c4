/*
 * Serializable record pairing a name and position offset with one EffectManager reference.
 */
using UnityEngine;
using System.Xml.Serialization;

[System.Serializable]
public class SceneEffectData 
{
	public string 				m_name 			= null;
	public Vector3				m_position_offset;
	public EffectManager 		m_effect_sync	= null;
}
