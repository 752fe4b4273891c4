/*
 * Serializable record naming an effect and holding two EffectManager references: m_effect_random
 * and m_effect_sync.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace TextFx
{
	namespace DemoScripts 
	{
		[System.Serializable]
		public class BasicEffectData 
		{
			public string 				m_name 			= null;
			public EffectManager 		m_effect_random	= null;
			public EffectManager 		m_effect_sync	= null;
		}
	}
}
