/*
 * Keeps one shared current transducer, built on the first read of Instance as a VirtualLqt over
 * fresh TransducerData. SetTransducer swaps it and raises OnTransducerChanged, while NewTransducer
 * resets it without raising the event. The data properties read through whichever transducer is
 * current at each call.
 */
using System;
using Jalvovio.Libraries.LqtTransducer.Transducers;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Thread-safe lazy singleton.
    /// </summary>
    public sealed class SingleTransducer
    {
        public delegate void TransducerChanged();
        public TransducerChanged OnTransducerChanged;

        /// <summary>
        /// Lazy runs the factory once, on the first read of Instance, and the private constructor
        /// blocks other instances.
        /// </summary>
        private static readonly System.Lazy<SingleTransducer> lazy =
            new System.Lazy<SingleTransducer>(() => { return new SingleTransducer(); });
        public static SingleTransducer Instance { get { return lazy.Value; } }

        private SingleTransducer()
        {
            Transducer = new VirtualLqt(new TransducerData(), null);
        }

        public Transducer Transducer
        {
            get;
            internal set; 
        }

        public void SetTransducer(Transducer lqt)
        {
            // A null argument is ignored: the current transducer stays and no event fires.
            if (lqt != null)
            {
                this.Transducer = lqt;
                if (OnTransducerChanged != null) { OnTransducerChanged(); }
            }
        }
        public void NewTransducer()
        {
            // Unlike SetTransducer, this does not invoke OnTransducerChanged.
            this.Transducer = new VirtualLqt(new TransducerData(), null);
        }

        public TransducerData TdData
        {
            // A cached result keeps pointing at the old transducer's data after a swap.
            get { return Transducer.Data; }
        }

        public TransducerUserData TdUserData
        {
            get { return Transducer.Data.UserData; }
        }

        public TransducerProdData TdProdData
        {
            get { return Transducer.Data.ProdData; }
        }

        public AnalogOutputProdData AnalogOutputsProdData
        {
            get { return Transducer.Data.ProdData.AnalogOutputs; }
        }

        public AnalogOutputUserData AnalogOutputsUserData
        {
            get { return Transducer.Data.UserData.AnalogOutputs; }
        }

        public MeasuredQuantities TdMQ
        {
            get { return Transducer.Data.MeasuredData; }
        }

        public SystemMonitorProfilerData SmData
        {
            get { return Transducer.Data.MonitorProfilerData; }
        }
    }
}
