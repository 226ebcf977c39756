/*
 * Models a radio site network of repeaters, RDACs and routers, and estimates the LAN and WAN
 * bandwidth each device and router carries. Repeaters and RDACs point at a Router, and repeaters
 * hold up to two wide area channels. Membership between RDACs and repeaters is kept in lists on
 * both sides. Wan owns the device lists and validates additions. CalculateSystemBandwidth zeroes
 * every device, charges each repeater and RDAC once for every other device according to router and
 * channel sharing, then sums those device totals into each router. All equality is by a
 * per-instance Guid, so two objects are equal only if they are the same instance or share an ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GardeFen.ResourceManager;

namespace GardeFen.IPSiteConnect.Models
{
    /// <summary>
    /// An RDAC, which is tied to one Router and to the repeaters in its own Repeaters list; its LAN
    /// and WAN fields are outputs written by Wan's bandwidth calculation.
    /// </summary>
    public class Rdac : IEquatable<Rdac>
    {
        /// <summary>
        /// A fresh Guid per instance is the only thing Equals compares, so List.Contains and
        /// List.Remove on Rdac lists match by this ID rather than by Name or settings.
        /// </summary>
        private Guid _id = Guid.NewGuid();
        public const string NullableObjectTextDisplay = "Local";

        public Guid ID
        {
            get
            {
                return this._id;
            }
        }

        /// <summary>
        /// This list is what Wan.AddRdac checks for at least one entry, but the bandwidth
        /// calculation decides peering from each Repeater's own Rdacs list instead.
        /// </summary>
        public List<Repeater> Repeaters = new List<Repeater>();

        public int LanBandWidth { get; set; }

        public int WanBandWidth { get; set; }

        public Router Router { get; set; }

        public string Name { get; set; }

        public Rdac(Router router)
        {
            this.Router = router;
        }

        public Rdac()
        {
        }

        public void AddRRepeater(Repeater repeater)
        {
            this.Repeaters.Add(repeater);
        }

        public void RemoveRepeater(Repeater repeater)
        {
            this.Repeaters.Remove(repeater);
        }

        /// <summary>
        /// Only IEquatable&lt;Rdac&gt; is implemented; Equals(object) and GetHashCode keep their
        /// default reference behaviour.
        /// </summary>
        public bool Equals(Rdac other)
        {
            if (other == null)
                return false;

            return other._id.Equals(this._id);
        }

        /// <summary>
        /// Wan calls this on every RDAC before recalculating, because the calculation only ever
        /// adds to these values.
        /// </summary>
        public void ClearBandWidth()
        {
            this.LanBandWidth = 0;
            this.WanBandWidth = 0;
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// The copy gets a new ID, so it is not Equals to the source; Name and bandwidth are not
        /// copied, and the repeater list is a new list holding the same Repeater objects.
        /// </summary>
        public Rdac Clone()
        {
            Rdac retObj = new Rdac()
            {
                Repeaters = new List<Repeater>(this.Repeaters),
                Router = this.Router
            };

            return retObj;
        }

        /// <summary>
        /// Produces names like "RDAC 3" for number 3; until this or the Name setter is called, Name
        /// and ToString are null.
        /// </summary>
        public void SetName(int number)
        {
            Name = string.Format("RDAC {0}", number);
        }
    }

    public class RdacNullableObject
    {
    }

    /// <summary>
    /// A repeater with up to two wide area channel slots, an optional Router, a Master flag and the
    /// RDACs it serves; its bandwidth fields are filled by Wan.
    /// </summary>
    public class Repeater : IEquatable<Repeater>
    {
        private Guid _id = Guid.NewGuid();

        public List<Rdac> Rdacs = new List<Rdac>();

        public int LanBandWidth { get; set; }

        public int WanBandWidth { get; set; }

        /// <summary>
        /// Either slot may be null; the channel helpers below treat a repeater with both slots null
        /// as sharing nothing.
        /// </summary>
        public WideAreChannel WideAreaChannelSlot1 { get; set; }

        public WideAreChannel WideAreaChannelSlot2 { get; set; }

        public Router Router { get; set; }

        public bool Master { get; set; }

        public string Name { get; set; }

        public Guid ID
        {
            get
            {
                return this._id;
            }
        }

        /// <summary>
        /// Clears every slot holding the channel, so a channel placed in both slots empties both; a
        /// null channel matches no slot.
        /// </summary>
        public void RemoveChannel(WideAreChannel channel)
        {
            if (this.WideAreaChannelSlot1 != null && this.WideAreaChannelSlot1.Equals(channel))
                WideAreaChannelSlot1 = null;
            if (this.WideAreaChannelSlot2 != null && this.WideAreaChannelSlot2.Equals(channel))
                WideAreaChannelSlot2 = null;
        }

        /// <summary>
        /// True when any non-null slot of this repeater equals either slot of the other; a null
        /// slot on the other side never matches because WideAreChannel.Equals returns false for
        /// null.
        /// </summary>
        public bool UsingSameWideAreaChannel(Repeater other)
        {
            if (other == null)
                return false;

            if (this.WideAreaChannelSlot1 == null && this.WideAreaChannelSlot2 == null)
                return false;

            if (other.WideAreaChannelSlot1 == null && other.WideAreaChannelSlot2 == null)
                return false;

            return
                (this.WideAreaChannelSlot1 != null &&
                 (this.WideAreaChannelSlot1.Equals(other.WideAreaChannelSlot1) ||
                  this.WideAreaChannelSlot1.Equals(other.WideAreaChannelSlot2)))
                ||
                (this.WideAreaChannelSlot2 != null &&
                 (this.WideAreaChannelSlot2.Equals(other.WideAreaChannelSlot1) ||
                  this.WideAreaChannelSlot2.Equals(other.WideAreaChannelSlot2)))
                    ;
        }

        /// <summary>
        /// Counts how many of this repeater's slots appear anywhere in the other's slots, giving 0,
        /// 1 or 2. Example: this has X and Y, other has Y and X, result 2; this has X only, other
        /// has X and Z, result 1. The result is used as the multiplier for BWvc.
        /// </summary>
        public int SharedWideAreaChannel(Repeater other)
        {
            int shared = 0;
            if (other == null)
                return 0;

            if (this.WideAreaChannelSlot1 == null && this.WideAreaChannelSlot2 == null)
                return 0;

            if (other.WideAreaChannelSlot1 == null && other.WideAreaChannelSlot2 == null)
                return 0;

            if (this.WideAreaChannelSlot1 != null && (this.WideAreaChannelSlot1.Equals(other.WideAreaChannelSlot1) || this.WideAreaChannelSlot1.Equals(other.WideAreaChannelSlot2)))
                shared = shared + 1;

            if (this.WideAreaChannelSlot2 != null && (this.WideAreaChannelSlot2.Equals(other.WideAreaChannelSlot1) || this.WideAreaChannelSlot2.Equals(other.WideAreaChannelSlot2)))
                shared = shared + 1;

            return shared;
        }

        /// <summary>
        /// RDAC peering in Wan is decided here, by this repeater's list and ID equality.
        /// </summary>
        public bool ContainsRdac(Rdac rdac)
        {
            return this.Rdacs.Contains(rdac);
        }

        public void AddRdac(Rdac rdac)
        {
            this.Rdacs.Add(rdac);
        }

        public void RemoveRdac(Rdac rdac)
        {
            this.Rdacs.Remove(rdac);
        }

        public bool Equals(Repeater other)
        {
            if (other == null)
                return false;
            else
                return other._id.Equals(this._id);
        }

        public void ClearBandWidth()
        {
            this.LanBandWidth = 0;
            this.WanBandWidth = 0;
        }

        /// <summary>
        /// A missing Router on either side makes this false, so such repeaters fall into the
        /// different-router (WAN) groups in the peer calculation.
        /// </summary>
        public bool UsingSameRouter(Repeater other)
        {
            if (other == null || other.Router == null || this.Router == null)
                return false;

            return other.Router.Equals(this.Router);
        }

        public override string ToString()
        {
            return Name;
        }

        public void SetName(int number)
        {
            Name = string.Format("Repeater {0}", number);
        }

        /// <summary>
        /// The clone keeps the channel slots and Router but gets a new ID, an empty Rdacs list, no
        /// Name and Master set to false.
        /// </summary>
        public Repeater Clone()
        {
            Repeater retObj = new Repeater()
            {
                WideAreaChannelSlot1 = this.WideAreaChannelSlot1,
                WideAreaChannelSlot2 = this.WideAreaChannelSlot2,
                Router = this.Router,
                Master = false
            };

            return retObj;
        }
    }

    /// <summary>
    /// A router that collects totals from the repeaters and RDACs pointing at it; Wan writes its
    /// bandwidth fields after the device passes.
    /// </summary>
    public class Router : IEquatable<Router>
    {
        private Guid _id = Guid.NewGuid();

        /// <summary>
        /// Maintained by AddRRepeater and RemoveRepeater, but Wan's calculation does not read it;
        /// it finds a router's devices through their Router property.
        /// </summary>
        private List<Repeater> Repeaters = new List<Repeater>();
        public Guid ID
        {
            get
            {
                return this._id;
            }
        }

        public int LanBandWidth { get; set; }

        public int WanBandWidth { get; set; }

        public string RepeaterLegend { get; set; }

        public string Name { get; set; }

        public void AddRRepeater(Repeater repeater)
        {
            Repeaters.Add(repeater);
        }

        public void RemoveRepeater(Repeater repeater)
        {
            Repeaters.Remove(repeater);
        }

        public bool Equals(Router other)
        {
            if (other == null)
                return false;

            return other._id.Equals(this._id);
        }

        public void ClearBandWidth()
        {
            this.LanBandWidth = 0;
            this.WanBandWidth = 0;
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Returns a blank Router with a new ID; no fields of this instance are carried over.
        /// </summary>
        public Router Clone()
        {
            return new Router();
        }
    }

    /// <summary>
    /// Holds the network's device lists and the message strings for validation failures, and runs
    /// the bandwidth calculation over those lists.
    /// </summary>
    public class Wan
    {
        //Bandwith consumption in a point to point connection constants.
        //Warnings contants messages

        class BandwithCalculationConfiguration
        {
            /// <summary>
            /// The private constructor leaves the two static properties below as the only way to
            /// get an instance, and the nested class is private to Wan.
            /// </summary>
            private BandwithCalculationConfiguration() { }
            public int BWvc { get; set; }
            public int BWlm { get; set; }
            public int BWir { get; set; }

            public int BWrd { get; set; }


            private static BandwithCalculationConfiguration vpn;
            /// <summary>
            /// Built on first access and then reused; CalculateSystemBandwidth picks this set when
            /// IsRequiredVPN is true.
            /// </summary>
            public static BandwithCalculationConfiguration RequiredVPN
            {
                get
                {
                    if (vpn == null)
                    {
                        vpn = new BandwithCalculationConfiguration();
                        vpn.BWvc = 23;
                        vpn.BWlm = 5;
                        vpn.BWir = 4;
                        vpn.BWrd = 64;
                    }
                    return vpn;
                }
            }


            private static BandwithCalculationConfiguration noVpn;
            /// <summary>
            /// The set used when IsRequiredVPN is false; the worked examples below use these
            /// values: BWvc 15, BWlm 6, BWir 3, BWrd 55.
            /// </summary>
            public static BandwithCalculationConfiguration NoRequiredVPN
            {
                get
                {
                    if (noVpn == null)
                    {
                        noVpn = new BandwithCalculationConfiguration();
                        noVpn.BWvc = 15;
                        noVpn.BWlm = 6;
                        noVpn.BWir = 3;
                        noVpn.BWrd = 55;
                    }
                    return noVpn;
                }
            }
        }

        /// <summary>
        /// Checked by IsExceededNumberOfRepeaterPerRouter before a repeater is accepted.
        /// </summary>
        private const int MAX_REPEATERS_PER_ROUTER = 250;


        /// <summary>
        /// Each message is looked up once, when Wan's static fields initialize, through
        /// Manager.Instance.GetString with the field's own name as the key.
        /// </summary>
        public static readonly string MSG_EXCEEDED_REPEATER_PER_ROUTER_WARNING =
            Manager.Instance.GetString("MSG_EXCEEDED_REPEATER_PER_ROUTER_WARNING");

        public static readonly string MSG_REPEATER_WITHOUT_ROUTER_WARNING =
            Manager.Instance.GetString("MSG_REPEATER_WITHOUT_ROUTER_WARNING");

        public static readonly string MSG_RDAC_WITHOUT_ROUTER_WARNING =
            Manager.Instance.GetString("MSG_RDAC_WITHOUT_ROUTER_WARNING");

        public static readonly string MSG_RDAC_WITHOUT_REPEATER_WARNING =
            Manager.Instance.GetString("MSG_RDAC_WITHOUT_REPEATER_WARNING");

        public static readonly string MSG_REPEATER_DUPLICATED_WARNING =
            Manager.Instance.GetString("MSG_REPEATER_DUPLICATED_WARNING");

        public static readonly string MSG_ROUTER_DUPLICATED_WARNING;

        public static readonly string MSG_REMOVE_MASTER_REPEATER_WARNING =
            Manager.Instance.GetString("MSG_REMOVE_MASTER_REPEATER_WARNING");

        public static readonly string MSG_REMOVE_ROUTER_WARNING =
            Manager.Instance.GetString("MSG_REMOVE_ROUTER_WARNING");

        public static readonly string MSG_REMOVE_MANAGED_REPEATER_WARNING =
            Manager.Instance.GetString("MSG_REMOVE_MANAGED_REPEATER_WARNING");

        public static readonly string MSG_ROUTER_WITH_MASTER_REPEATER_DELETE_WARNING =
            Manager.Instance.GetString("MSG_ROUTER_WITH_MASTER_REPEATER_DELETE_WARNING");

        public static readonly string MSG_ROUTER_WITH_WAN_MANAGED_REPEATER_DELETE_WARNING =
            Manager.Instance.GetString("MSG_ROUTER_WITH_WAN_MANAGED_REPEATER_DELETE_WARNING");
        /// <summary>
        /// Assigned at the start of every CalculateSystemBandwidth call, so the private peer
        /// methods depend on that call running first.
        /// </summary>
        private BandwithCalculationConfiguration BandwithConfigurationValues;

        public bool IsRequiredVPN { get; set; }

        public string Name { get; set; }

        public List<Rdac> Rdacs { get; set; }

        public List<Repeater> Repeaters { get; set; }

        public List<Router> Routers { get; set; }

        /// <summary>
        /// Rebuilds all bandwidth figures from zero each time, so calling it twice gives the same
        /// result. Devices not in Wan's lists are neither cleared nor charged.
        /// </summary>
        public void CalculateSystemBandwidth()
        {
            // Choosing the set here means changing IsRequiredVPN takes effect on the next
            // calculation.
            BandwithConfigurationValues = IsRequiredVPN ?
                BandwithCalculationConfiguration.RequiredVPN :
                BandwithCalculationConfiguration.NoRequiredVPN;
            // RDACs are not required; a network of repeaters and routers alone can be calculated.
            if (Repeaters == null ||
                Repeaters.Count == 0 ||
                Routers == null ||
                Routers.Count == 0)
                throw new Exception("There is no items to calculate bandwidth");


            //set all devices with bandwith in 0
            Repeaters.ForEach(r => r.ClearBandWidth());
            // Rdacs must be assigned, even if empty, since it is dereferenced here without a null
            // check.
            Rdacs.ForEach(r => r.ClearBandWidth());
            Routers.ForEach(r => r.ClearBandWidth());

            // Repeater charges run before RDAC charges and both before the router sums, because
            // the router loop reads the finished device totals.
            CalculateRepeaterPeersBandWidth();

            CalculateRdacPeersBandWidth();

            //normalize bandwith per router
            foreach (Router router in Routers)
            {
                //calculate router WAN
                      /* Repeaters's WAN plus 
                       * Rdac WAN in the same router */

                router.WanBandWidth = Repeaters.Where(r => r.Router != null && r.Router.Equals(router)).Sum(r => r.WanBandWidth);
                // A router's total is the sum of its devices' figures; devices with a null Router
                // are counted under no router.
                router.WanBandWidth += Rdacs.Where(r => r.Router != null && r.Router.Equals(router)).Sum(r => r.WanBandWidth);


                // LAN is summed the same way as WAN, each router overwriting its value rather than
                // adding to the zeroed one.
                router.LanBandWidth = Repeaters.Where(r => r.Router != null && r.Router.Equals(router)).Sum(r => r.LanBandWidth);
                router.LanBandWidth += Rdacs.Where(r => r.Router != null && r.Router.Equals(router)).Sum(r => r.LanBandWidth);
            }
        }

        /// 
        /// Rules:
        /// 1)Repeater peer in the same router communcatited by LAN
        /// 2)Repeater peer in the anoter router communicated by WAN
        /// 3)Repeater peer in the nowhere router communicated by WAN
        /// 4)All peers has to add lm constant
        /// 5)if repeater is master add IR to lan and wan bandwith
        private void CalculateRepeaterPeersBandWidth()
        {
            //repeaters lan and wan
            foreach (Repeater repeater in Repeaters)
            {
                // For each outer repeater, every other repeater falls into exactly one of four
                // groups by same router and shared channel, and the charge goes to that other
                // repeater. Example: A and B on one router, both using channel X: with A as outer,
                // B gets LAN 15×1+6=21, and with B as outer, A gets 21, or 24 if A is Master.
                foreach (Repeater peerUsingAWideAreaChannel
                    in Repeaters.Where(r => !r.Equals(repeater) && r.UsingSameRouter(repeater) && r.UsingSameWideAreaChannel(repeater)).ToList())
                {
                    var shared = peerUsingAWideAreaChannel.SharedWideAreaChannel(repeater);
                    peerUsingAWideAreaChannel.LanBandWidth = peerUsingAWideAreaChannel.LanBandWidth + (BandwithConfigurationValues.BWvc * shared) + BandwithConfigurationValues.BWlm;
                    if (peerUsingAWideAreaChannel.Master)
                        peerUsingAWideAreaChannel.LanBandWidth += BandwithConfigurationValues.BWir;
                }

                // Peers on another router, or with no router, that share a channel are charged on
                // WAN with the same formula; two shared channels give 15×2+6=36.
                foreach (Repeater peer in Repeaters.Where(r => !r.Equals(repeater) && !r.UsingSameRouter(repeater) && r.UsingSameWideAreaChannel(repeater)).ToList())
                {
                    var shared = peer.SharedWideAreaChannel(repeater);
                    peer.WanBandWidth = peer.WanBandWidth + (BandwithConfigurationValues.BWvc * shared) + BandwithConfigurationValues.BWlm;
                    if (peer.Master)
                        peer.WanBandWidth += BandwithConfigurationValues.BWir;
                }

                //just LAN traffic msg asinc mas ping
                foreach (Repeater peer in Repeaters.Where(r => !r.Equals(repeater) && r.UsingSameRouter(repeater) && !r.UsingSameWideAreaChannel(repeater)).ToList())
                {
                    // Same router but no common channel costs only BWlm on LAN, plus BWir for a
                    // master.
                    peer.LanBandWidth = peer.LanBandWidth + BandwithConfigurationValues.BWlm;
                    if (peer.Master)
                        peer.LanBandWidth += BandwithConfigurationValues.BWir;
                }

                //just WAN traffic  Aislado
                foreach (Repeater peer in Repeaters.Where(r => !r.Equals(repeater) && !r.UsingSameRouter(repeater) && !r.UsingSameWideAreaChannel(repeater)).ToList())
                {
                    // Different or no router and no common channel costs only BWlm on WAN, plus
                    // BWir for a master.
                    peer.WanBandWidth = peer.WanBandWidth + BandwithConfigurationValues.BWlm;
                    if (peer.Master)
                        peer.WanBandWidth += BandwithConfigurationValues.BWir;
                }

            }
        }

        /// <summary>
        /// Charges each RDAC against every repeater that has a Router and against every other RDAC
        /// that has a Router. A repeater is a peer when its own Rdacs list contains the RDAC, and
        /// LAN versus WAN is decided by comparing routers.
        /// </summary>
        private void CalculateRdacPeersBandWidth()
        {
            //rdacs bandWidth
            foreach (Rdac rdac in Rdacs)
            {
                // Repeaters with a null Router are left out of all four groups. If the RDAC's
                // Router is null, Equals(null) is false, so every routed repeater lands in a WAN
                // group.
                List<Repeater> peerRepeatersLan = Repeaters.Where(r => r.ContainsRdac(rdac) &&
                    r.Router != null &&
                    r.Router.Equals(rdac.Router)).ToList();

                List<Repeater> peerRepeatersWan = Repeaters.Where(r => r.ContainsRdac(rdac) &&
                    r.Router != null &&
                    !r.Router.Equals(rdac.Router)).ToList();

                List<Repeater> notPeerRepeaterLan = Repeaters.Where(r => !r.ContainsRdac(rdac) &&
                    r.Router != null &&
                    r.Router.Equals(rdac.Router)).ToList();

                List<Repeater> notPeerRepeaterWan = Repeaters.Where(r => !r.ContainsRdac(rdac) &&
                    r.Router != null &&
                    !r.Router.Equals(rdac.Router)).ToList();

                //add lm  in other rdacs with the same router
                var allRdacsInTheSameRouter = Rdacs.Where(r => !r.Equals(rdac) &&
                    r.Router != null &&
                    r.Router.Equals(rdac.Router)).ToList();

                // Each other RDAC on the same router gains BWlm on LAN once per outer RDAC; with
                // three RDACs on one router each ends up with 2×6=12 from this step.
                allRdacsInTheSameRouter.ForEach(r => r.LanBandWidth += BandwithConfigurationValues.BWlm);

                //add lm  in other rdacs with a different router
                var allRdacsInDifferentRouter = Rdacs.Where(r => !r.Equals(rdac) &&
                    r.Router != null &&
                    !r.Router.Equals(rdac.Router)).ToList();

                allRdacsInDifferentRouter.ForEach(r => r.WanBandWidth += BandwithConfigurationValues.BWlm);

                /**** Method process logic ****/
                if (peerRepeatersLan.Count > 0)
                {
                    /* 
                        a.Sumar RD constante de 64k BL LAN 
                        b.Agregar (LM) constante de 5k [constante ] a RDAC BL LAN
                    */
                    foreach (Repeater peerRepeatersLanItem in peerRepeatersLan)
                    {
                        // Charged once per peer repeater. Example: an RDAC with one peer repeater
                        // on its router gets LAN 55+6=61 and that repeater gets LAN 6, plus 3 if
                        // it is Master.
                        rdac.LanBandWidth += BandwithConfigurationValues.BWrd + BandwithConfigurationValues.BWlm;

                        //Agregar a LM [constant = 5k] a BL al Repetidor RPT de LAN 
                        peerRepeatersLanItem.LanBandWidth += BandwithConfigurationValues.BWlm;
                        if (peerRepeatersLanItem.Master)
                            peerRepeatersLanItem.LanBandWidth += BandwithConfigurationValues.BWir;
                    }
                }

                if (peerRepeatersWan.Count > 0)
                {
                    /* 
                        a. Sumar  RD [constante de 64k] a wan RDAC.
                        b. Sumar  RD [constante de 64k]  a WAN RDAC-Repeater.
                        c. sumar LM [constante de 5k] al wan RDAC.
                        d. Sumar LM [constante de 5k] a WAN RDAC-Repeater 
                    */
                    foreach (Repeater peerRepeaterWanItem in peerRepeatersWan)
                    {
                        // Across routers both ends carry the full BWrd+BWlm: the RDAC and the peer
                        // repeater each gain 61 on WAN, and the repeater gains 3 more if it is
                        // Master.
                        rdac.WanBandWidth += BandwithConfigurationValues.BWrd + BandwithConfigurationValues.BWlm;

                        peerRepeaterWanItem.WanBandWidth += (BandwithConfigurationValues.BWrd + BandwithConfigurationValues.BWlm);

                        if (peerRepeaterWanItem.Master)
                            peerRepeaterWanItem.WanBandWidth += BandwithConfigurationValues.BWir;
                    }
                }

                if (notPeerRepeaterLan.Count > 0)
                {
                    /* 
                        a.Sumar LM [Constante de 5k]  BL a LAN RDAC
                        b.Agregar LM [Constante de 5k]  BL a Lan router del Repetidor LAN     
                    */
                    foreach (Repeater notPeerRepeaterLanItem in notPeerRepeaterLan)
                    {
                        // Non-peer repeaters still cost BWlm on both ends, once per repeater, so
                        // an RDAC on a router with four unrelated repeaters gains 24 on LAN here.
                        rdac.LanBandWidth += BandwithConfigurationValues.BWlm;
                        notPeerRepeaterLanItem.LanBandWidth += BandwithConfigurationValues.BWlm;
                        if (notPeerRepeaterLanItem.Master)
                            notPeerRepeaterLanItem.LanBandWidth += BandwithConfigurationValues.BWir;
                    }
                }

                if (notPeerRepeaterWan.Count > 0)
                {
                    /* 
                        a.Sumar LM [Constante de 5k]  BL a WAN RDAC
                        b.Sumar LM [Constante de 5k]  BL a Wan router del Repetidor WAN     
                    */
                    foreach (Repeater notPeerRepeaterWanItem in notPeerRepeaterWan)
                    {
                        // Non-peer repeaters on another router cost BWlm on WAN on both ends, plus
                        // BWir for a master.
                        rdac.WanBandWidth += BandwithConfigurationValues.BWlm;
                        notPeerRepeaterWanItem.WanBandWidth += BandwithConfigurationValues.BWlm;
                        if (notPeerRepeaterWanItem.Master)
                            notPeerRepeaterWanItem.WanBandWidth += BandwithConfigurationValues.BWir;
                    }
                }
            }

        }

        /// <summary>
        /// Rejects an RDAC with no Router or an empty Repeaters list; it does not check for
        /// duplicates, and Rdacs must already be assigned.
        /// </summary>
        public void AddRdac(Rdac rdac)
        {
            if (rdac.Router == null)
                throw new Exception(MSG_RDAC_WITHOUT_ROUTER_WARNING);

            if (rdac.Repeaters == null || rdac.Repeaters.Count == 0)
                throw new Exception(MSG_RDAC_WITHOUT_REPEATER_WARNING);

            Rdacs.Add(rdac);
        }

        /// <summary>
        /// Routers must be assigned before use because the property has no initializer; duplicates
        /// are not rejected here.
        /// </summary>
        public void AddRouter(Router router)
        {
            Routers.Add(router);
        }

        public void RemoveRouter(Router router)
        {
            Routers.Remove(router);
        }

        /// <summary>
        /// Checks run in this order, so a repeater that is both a duplicate and over the router
        /// limit reports the limit message. A null Router is rejected first because the limit check
        /// compares routers.
        /// </summary>
        public void AddRepeater(Repeater repeater)
        {
            if (repeater.Router == null)
                throw new Exception(MSG_REPEATER_WITHOUT_ROUTER_WARNING);

            if (this.IsExceededNumberOfRepeaterPerRouter(repeater))
                throw new Exception(MSG_EXCEEDED_REPEATER_PER_ROUTER_WARNING);

            if (this.Repeaters.Contains(repeater))
                throw new Exception(MSG_REPEATER_DUPLICATED_WARNING);

            this.Repeaters.Add(repeater);
        }

        public void RemoveRepeater(Repeater repeater)
        {
            Repeaters.Remove(repeater);
        }

        public void RemoveRdac(Rdac rdac)
        {
            Rdacs.Remove(rdac);
        }

        /// <summary>
        /// Counts repeaters already listed under the same router; at 250 the check is true and the
        /// new one is refused, so at most 250 per router get in through AddRepeater.
        /// </summary>
        private bool IsExceededNumberOfRepeaterPerRouter(Repeater repeater)
        {
            return Repeaters.Count(r => r.Router.Equals(repeater.Router)) >= Wan.MAX_REPEATERS_PER_ROUTER;
        }
    }

    /// <summary>
    /// A channel placed in repeater slots; two repeaters share a channel only when their slots hold
    /// channels with the same ID.
    /// </summary>
    public class WideAreChannel : IEquatable<WideAreChannel>
    {
        private Guid _id = Guid.NewGuid();
        public Dictionary<Guid, int> Owners = new Dictionary<Guid, int>();

        public Guid ID
        {
            get
            {
                return this._id;
            }
        }

        /// <summary>
        /// Returning false for null is what lets the slot comparisons in Repeater pass a null slot
        /// in without extra checks.
        /// </summary>
        public bool Equals(WideAreChannel other)
        {
            if (other == null)
                return false;

            return other._id.Equals(this._id);
        }

        public string Name { get; set; }

        public bool IsVPNEnable { get; set; }
    }
}
