// A program that listens to the quantity component's ChangeRilRight event through
// __cptTimeSurveyQty_Event. The component is the stand-in from stubs/ComComponent.
using System;
using ConceptComTimeSurvey;
using Stubs;

namespace ConceptComTimeSurveyExample
{
	class Program
	{
		static void Main()
		{
			var quantity = new ComComponent(typeof(__cptTimeSurveyQty));
			var events = quantity.Events<__cptTimeSurveyQty_Event>();
			int changes = 0;
			__cptTimeSurveyQty_ChangeRilRightEventHandler changeRilRight =
				() => Console.WriteLine("ChangeRilRight: change {0}", ++changes);
			events.add_ChangeRilRight(changeRilRight);

			quantity.Raise(typeof(__cptTimeSurveyQty), 1);
			quantity.Raise(typeof(__cptTimeSurveyQty), 1);

			events.remove_ChangeRilRight(changeRilRight);
			Console.WriteLine("After the remove, one more ChangeRilRight reaches {0} handlers",
				quantity.Raise(typeof(__cptTimeSurveyQty), 1));

			((IDisposable)events).Dispose();
		}
	}
}
