using System;
using System.Collections.Generic;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// The progress of a job made of stages, reported to its observers as a share from 0 to 1. BeginStage(share, count)
    /// opens a stage that takes the given share of the whole job in count steps; CompleteStep() completes one step of it.
    /// Steps are counted under a lock, so parallel workers may report them.
    /// </summary>
    internal sealed class ProgressReporter : IObservable<double>
    {
        private readonly List<IObserver<double>> observers = new List<IObserver<double>>();
        private readonly object sync = new object();
        private double done;
        private double stageShare;
        private int stageCount;

        public void BeginStage(double share, int count)
        {
            lock (sync)
            {
                done += RemainingOfStage();
                stageShare = share;
                stageCount = count;
                if (count <= 0)
                {
                    done += share;
                    stageShare = 0;
                }
            }
            Report();
        }

        public void CompleteStep()
        {
            lock (sync)
            {
                if (stageCount <= 0 || stageShare <= 0) return;
                double step = stageShare / stageCount;
                done += step;
                stageShare -= step;
                stageCount--;
            }
            Report();
        }

        public IDisposable Subscribe(IObserver<double> observer)
        {
            lock (sync) observers.Add(observer);
            return new Unsubscriber(this, observer);
        }

        private double RemainingOfStage()
        {
            double rest = stageShare;
            stageShare = 0;
            stageCount = 0;
            return rest;
        }

        private void Report()
        {
            IObserver<double>[] targets;
            double value;
            lock (sync)
            {
                targets = observers.ToArray();
                value = System.Math.Min(1.0, done);
            }
            foreach (var observer in targets) observer.OnNext(value);
        }

        private sealed class Unsubscriber : IDisposable
        {
            private readonly ProgressReporter owner;
            private readonly IObserver<double> observer;

            public Unsubscriber(ProgressReporter owner, IObserver<double> observer)
            {
                this.owner = owner;
                this.observer = observer;
            }

            public void Dispose()
            {
                lock (owner.sync) owner.observers.Remove(observer);
            }
        }
    }
}
