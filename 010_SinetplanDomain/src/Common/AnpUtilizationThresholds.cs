/*
 * Holds eight utilization thresholds: a medium and a high level for ports and for links, each in a
 * general and an Rt variant.
 */
namespace Sinetplan.Domain.Common
{
    public class AnpUtilizationThresholds : AnpBase
    {
        /// <summary>
        /// Every backing field starts at 0.0, so a threshold reads as zero until it is set.
        /// </summary>
        private double portMediumUtil;

        private double portHighUtil;

        private double portRtMediumUtil;

        private double portRtHighUtil;

        private double linkMediumUtil;

        private double linkHighUtil;

        private double linkRtMediumUtil;

        private double linkRtHighUtil;

        /// <summary>
        /// Unlike AnpBase.IsActive, these setters raise PropertyChanged even when the new value
        /// equals the old one.
        /// </summary>
        public double PortMediumUtil
        {
            get
            {
                return this.portMediumUtil;
            }
            set
            {
                this.portMediumUtil = value;
                // The name is passed as a literal rather than by CallerMemberName, so it must be
                // changed along with the property name or bindings stop updating.
                this.OnPropertyChanged("PortMediumUtil");
            }
        }

        public double PortHighUtil
        {
            get
            {
                return this.portHighUtil;
            }
            set
            {
                this.portHighUtil = value;
                this.OnPropertyChanged("PortHighUtil");
            }
        }

        /// <summary>
        /// The Rt thresholds are stored apart from the general port thresholds, so each pair can be
        /// set independently.
        /// </summary>
        public double PortRtMediumUtil
        {
            get
            {
                return this.portRtMediumUtil;
            }
            set
            {
                this.portRtMediumUtil = value;
                this.OnPropertyChanged("PortRtMediumUtil");
            }
        }

        public double PortRtHighUtil
        {
            get
            {
                return this.portRtHighUtil;
            }
            set
            {
                this.portRtHighUtil = value;
                this.OnPropertyChanged("PortRtHighUtil");
            }
        }

        /// <summary>
        /// The link thresholds follow the same medium and high pattern as the port thresholds.
        /// </summary>
        public double LinkMediumUtil
        {
            get
            {
                return this.linkMediumUtil;
            }
            set
            {
                this.linkMediumUtil = value;
                this.OnPropertyChanged("LinkMediumUtil");
            }
        }

        public double LinkHighUtil
        {
            get
            {
                return this.linkHighUtil;
            }
            set
            {
                this.linkHighUtil = value;
                this.OnPropertyChanged("LinkHighUtil");
            }
        }

        public double LinkRtMediumUtil
        {
            get
            {
                return this.linkRtMediumUtil;
            }
            set
            {
                this.linkRtMediumUtil = value;
                this.OnPropertyChanged("LinkRtMediumUtil");
            }
        }

        public double LinkRtHighUtil
        {
            get
            {
                return this.linkRtHighUtil;
            }
            set
            {
                this.linkRtHighUtil = value;
                this.OnPropertyChanged("LinkRtHighUtil");
            }
        }
    }
}
