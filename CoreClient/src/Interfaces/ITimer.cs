using System;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// A timer that runs a callback again and again until it is stopped.
    /// </summary>
    public interface ITimer
    {
        /// <summary>
        /// Ange på hur många millisekunder timern ska löpa efter x millisekunders fördröjning.
        /// </summary>
        ///<param name="startdelay">ms initial delay för timer</param>
        ///<param name="period">Ett heltal representerar millisekunder eller dubbel för sekunder.</param>
        ///<param name="callback">Återanropsmetod</param>
        void StartTimer(int startdelay, int period, Action callback);

        /// <summary>
        /// Tvingar avslut av eventuellt igångsatt timer
        /// </summary>
        void EndTimer();
    }
}
