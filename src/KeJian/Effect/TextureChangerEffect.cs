using UnityEngine;
using System.Collections;

namespace KeJian.Effect
{

	/// <summary>
	/// 材质切换特效
	///</summary>
	[AddComponentMenu("4D课件脚本/特效脚本/贴图切换特效")]
	public class TextureChangerEffect : BaseEffect
	{
		public int m_DefultTexIndex;
		public float m_Duration;
		public float m_MaxProgress;
		public Texture[] m_Textures;
		public bool m_IsLoop;

		private Material m_Material;

		private float m_TimePreFrame;
		private float m_Progress;


		private string m_ProgressName = "_Progress";
		private string m_Texture0Name = "_MainTex";
		private string m_Texture1Name = "_Tex";
		private bool m_IsShaderSupport;



		#region Init
		public override string m_ChineseName
		{
			get
			{
				return "贴图切换特效";
			}
		}

		public override void Init()
		{
			base.Init();
			m_Material = gameObject.GetComponent<Renderer>().material;
			m_IsShaderSupport = IsShaderSupported();

			Debug.Log(m_Material);

			// Progress per second of unscaled rate, so one blend from 0 to 1 takes m_Duration
			// seconds; e.g. m_Duration 2 gives 0.5 per second. A zero duration makes this
			// infinite.
			m_TimePreFrame = 1 / m_Duration;//每帧所占的时间
			m_Progress = 0;//进度

			// Starts in the stopped state so the default texture is shown before any play.
			StopEff();
		}

		/// <summary>
		/// The blend needs all three shader properties; without them play and stop do nothing.
		/// </summary>
		private bool IsShaderSupported()
		{
			if (!m_Material.HasProperty(m_ProgressName) || !m_Material.HasProperty(m_Texture0Name)
				|| !m_Material.HasProperty(m_Texture1Name))
			{
				Debug.Log("m_Material.shader.name" + m_Material.shader.name);
				return false;
			}

			return true;
		}

		#endregion

		#region Play
		public override void PlayEff()
		{
			if (!m_IsShaderSupport)
			{
				return;
			}

			// Stopping first resets progress and cancels running coroutines so two switch loops
			// never run at once.
			StopEff();
			base.PlayEff();

			StartCoroutine("SetTexture");//设置贴图切换

		}

		/// <summary>
		/// Blends each texture into the next, pairs (0,1), (1,2) and so on; with fewer than two
		/// textures the loop body never runs. It loops only when a pass waits for frames (two
		/// textures or more and a positive m_MaxProgress), else the restart would never yield.
		/// </summary>
		private IEnumerator SetTexture()
		{
			for (int i = 0; i < m_Textures.Length - 1; i++)//循环输出
			{

				m_Material.mainTexture = m_Textures[i];
				m_Material.SetTexture(m_Texture0Name, m_Textures[i]);
				// The second slot holds the next texture, so the shader fades from index to index
				// + 1.
				m_Material.SetTexture(m_Texture1Name, m_Textures[i + 1]);

				// Waits for one full blend before moving to the next pair.
				yield return StartCoroutine("OnChange");

			}

			if (m_IsLoop && m_Textures.Length > 1 && m_MaxProgress > 0)
				StartCoroutine("SetTexture");
		}


		private IEnumerator OnChange()
		{
			// Advances progress each frame until it reaches m_MaxProgress, then resets it to 0 for
			// the next pair.
			while (m_Progress < m_MaxProgress)
			{
				m_Progress += Time.deltaTime * m_TimePreFrame;
				m_Progress = Mathf.Clamp(m_Progress, 0, m_MaxProgress);
				m_Material.SetFloat(m_ProgressName, m_Progress);
				yield return 1;
			}
			m_Progress = 0;

		}
		#endregion

		public override void StopEff()
		{
			if (!m_IsShaderSupport)
			{

				return;
			}

			// Stopping by name only works because both coroutines were started by name.
			StopCoroutine("SetTexture");
			StopCoroutine("OnChange");

			Debug.Log(m_Material);
			// m_DefultTexIndex must be a valid index into m_Textures.
			m_Material.mainTexture = m_Textures[m_DefultTexIndex];
			m_Progress = 0;
			m_Material.SetFloat(m_ProgressName, m_Progress);
			base.StopEff();


		}
	}



}
