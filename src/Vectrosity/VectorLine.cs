/*
 * Line-drawing option enums. Each starts at 0, so Continuous, Fill, Front, Fog and Dynamic are
 * their defaults.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Vectrosity {
	public enum LineType { Continuous, Discrete	}
	public enum Joins { Fill, Weld, None }
	public enum EndCap { Front, Both, Mirror, Back, None }
	public enum Brightness { Fog, None }
	public enum Visibility { Dynamic, Static, Always, None }
}
