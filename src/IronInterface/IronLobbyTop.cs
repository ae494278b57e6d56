/*
 * Switches the lobby top bar between its button group and a back button, following the layer
 * stack. Start shows the group and subscribes UpdateLayer to the layer manager's FeedbackUpdate;
 * quitting unsubscribes it. On each update the bar is shown, and the back button replaces the
 * group whenever any layer in the list is the heroine info screen. Pressing the back button
 * deletes the top layer.
 */
using UnityEngine;
using System.Collections;

namespace IronInterface
{
    public class IronLobbyTop : IronObject
    {
        public IronLobbyTop() : base(IronInterface.HandlerType.LobbyScene_MyLobby_Top) { }

        const string BackButton = "BackButton";
        const string TopButtonGroup = "TopButtonGroup";

        protected override void Awake()
        {
            base.Awake();
            AddName(BackButton);
            AddName(TopButtonGroup);
            
            BuildName();
        }

        public void BackButtonClick()
        {


            IronLayer.DeleteTopLayer();
        }

        // Use this for initialization
        void Start()
        {
            Show(TopButtonGroup);
            Hide(BackButton);

            Collector.Current.LayerMgr.FeedbackUpdate += UpdateLayer;
        }

        void OnApplicationQuit()
        {
            Collector.Current.LayerMgr.FeedbackUpdate -= UpdateLayer;
        }

        void UpdateLayer(ArrayList p_list)
        {
            Show();

            bool isHeroineInfor = false;
            foreach (Layer layer in p_list)
            {
                // Null entries are skipped, and the first match ends the scan.
                if (layer != null && layer.GetHandlerCode() == IronInterface.HandlerType.LobbyScene_Heroine_Infor)
                {
                    isHeroineInfor = true;
                    break;
                }
            }

            if (isHeroineInfor)
            {
                Hide(TopButtonGroup);
                Show(BackButton);
            }
            else
            {
                Show(TopButtonGroup);
                Hide(BackButton);
            }
        }
    }
}
