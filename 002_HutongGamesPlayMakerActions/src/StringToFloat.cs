using System.Globalization;
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("=== Garbebex ===")]
	[Tooltip("performs conversion from string to float")]
    public class StringToFloat : FsmStateAction
    {

        public FsmString InputStringNumber;
        public FsmFloat OutputFloatNumber;



        public override void OnEnter() 
        {

            // Reads the number with a period as decimal separator on every machine; empty or
            // malformed text leaves the output as it was, and the action still finishes.
            float number;
            if (float.TryParse(InputStringNumber.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                OutputFloatNumber.Value = number;
            }
            Finish();


        }
    }
}
