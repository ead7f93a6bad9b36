using UnityEngine;

namespace KeJian.Data
{
    /// <summary>
    /// On a view button of the knowledge page: the view point the button moves the model to.
    /// </summary>
    public class SeeViewData : MonoBehaviour
    {
        public ViewPointData ViewPD { get; set; }
    }
}
