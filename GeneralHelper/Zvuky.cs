/*
 * Plays short embedded sound resources, one per public method. Each public method either starts a
 * new thread running its matching thr method or calls PrehravacZvuku on the calling thread; both
 * paths end in a SoundPlayer built over the resource stream.
 */
using System.IO;
using System.Media;
using System.Threading;

namespace HomeControl.GeneralHelper
{
    public static class Zvuky
    {
        public static void Fanfara(bool newThread)
        {
            if (newThread)
            {
                Thread auxThread = new Thread(thrFanfara);
                auxThread.Start();
            }
            else
            {
                PrehravacZvuku(Properties.Resources.notify);
            }
        }

        public static void Kliknuti(bool newThread)
        {
            if (newThread)
            {
                Thread auxThread = new Thread(thrKlik);
                auxThread.Start();
            }
            else
            {
                PrehravacZvuku(Properties.Resources.start);
            }
        }


        public static void Pipnuti(bool newThread)
        {
            if (newThread)
            {
                Thread auxThread = new Thread(thrPipnuti);
                auxThread.Start();
            }
            else
            {
                PrehravacZvuku(Properties.Resources.Beep_1);
            }
        }

        private static void thrPipnuti()
        {
            PrehravacZvuku(Properties.Resources.Beep_1);
        }

        private static void thrFanfara()
        {
            PrehravacZvuku(Properties.Resources.notify);
        }

        private static void thrKlik()
        {
            PrehravacZvuku(Properties.Resources.start);
        }

 
        /// <summary>
        /// SoundPlayer.Play loads the stream and plays it asynchronously, so this returns without
        /// waiting for the sound to finish.
        /// </summary>
        private static void PrehravacZvuku(Stream zvukovaData)
        {
            SoundPlayer zvuk = new SoundPlayer(zvukovaData);
            zvuk.Play();
        }
    }
}
