/*
 * Supplies two fixed catalogues built entirely from literals: a list of receiver supervision time
 * choices and the set of central-station report definitions. PopulateReceiverSuperVisionTimes
 * hands back a new list of ReceiverSupervisionTime objects, and BuildCentralStationReports fills a
 * new AllReportsCollection with one Report per member of the nested PanelReportTypes enum. The
 * enum ties the report side together: each Report Id is an enum member cast to int, so the enum's
 * implicit numbering fixes every Id. Neither method reads arguments, fields or shared state, so
 * they can be called in any order and repeatedly, and each call creates new objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace CommonPanel.PIF.Reports
{
    /// <summary>
    /// Declares no fields and no constructor, so an instance holds nothing and exists only to reach
    /// the two methods. The list method is public and the report builder is internal, yet the
    /// nested PanelReportTypes enum is public, so code in other assemblies can read the Id
    /// numbering without being able to call BuildCentralStationReports. Every model type is written
    /// with its full Ixdalin.PanelConfig.Interfaces.Model prefix because the using directives here
    /// name only System namespaces.
    /// </summary>
    public class ReportGetter
    {
        /// <summary>
        /// Returns 494 entries whose first constructor argument runs from 0 to 493 in step with
        /// list position, so the entry at index n carries n; inserting, deleting or moving a line
        /// breaks that match for every later entry. Each label occurs once, but the third argument
        /// alone does not single out an entry: "120 Seconds" and "180 Seconds" both carry 90 and
        /// differ by 5 versus 15 in the fourth. Entries are not ordered by duration: 200 and 300
        /// seconds sit at 1 and 2, 90 seconds at 6, and 2 and 3 hours only at 243 and 244.
        /// </summary>
        public IEnumerable<Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime> PopulateReceiverSuperVisionTimes()
        {
            // In every entry whose label is a plain duration, the third argument plus the fourth
            // times one more than the fifth gives that duration in seconds: "1 Hour" is 3240 + 60
            // × 6 = 3600, "180 Seconds" is 90 + 15 × 6 = 180, "26 Hours" is 64800 + 3600 × 8 =
            // 93600. "No Polling" (0, 15, 5) and "25 Hours" (65535, 600, 5) do not follow it. The
            // third value never exceeds 65535 and stays at 64800 from entry 259 on, so longer
            // times raise the fourth value up to 3600 and then the fifth, from 7 to 236.
            return new List<Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime>()
            {
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(0, "1 Hour - NFPA 72 2013", 3240, 60, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(1, "200 Seconds - UL 1610", 110, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(2, "300 Seconds - NFPA 72 2010", 210, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(3, "4 Hours - Medium Security", 12600, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(4, "24 hours - Daily", 64800, 3600, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(5, "25 Hours", 65535, 600, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(6, "90 Seconds - NFPA 72 2007", 60, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(7, "No Polling", 0, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(8, "95 Seconds", 65, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(9, "100 Seconds", 70, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(10, "105 Seconds", 75, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(11, "110 Seconds", 80, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(12, "115 Seconds", 85, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(13, "120 Seconds", 90, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(14, "125 Seconds", 95, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(15, "130 Seconds", 100, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(16, "135 Seconds", 105, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(17, "140 Seconds", 110, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(18, "145 Seconds", 115, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(19, "150 Seconds", 120, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(20, "155 Seconds", 125, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(21, "160 Seconds", 130, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(22, "165 Seconds", 135, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(23, "170 Seconds", 140, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(24, "175 Seconds", 145, 5, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(25, "180 Seconds - ULC S304", 90, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(26, "185 Seconds", 95, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(27, "190 Seconds", 100, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(28, "195 Seconds", 105, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(29, "205 Seconds", 115, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(30, "210 Seconds", 120, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(31, "215 Seconds", 125, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(32, "220 Seconds", 130, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(33, "225 Seconds", 135, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(34, "230 Seconds", 140, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(35, "235 Seconds", 145, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(36, "240 Seconds", 150, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(37, "245 Seconds", 155, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(38, "250 Seconds", 160, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(39, "255 Seconds", 165, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(40, "260 Seconds", 170, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(41, "265 Seconds", 175, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(42, "270 Seconds", 180, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(43, "275 Seconds", 185, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(44, "280 Seconds", 190, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(45, "285 Seconds", 195, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(46, "290 Seconds", 200, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(47, "295 Seconds", 205, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(48, "305 Seconds", 215, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(49, "310 Seconds", 220, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(50, "315 Seconds", 225, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(51, "320 Seconds", 230, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(52, "325 Seconds", 235, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(53, "330 Seconds", 240, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(54, "335 Seconds", 245, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(55, "340 Seconds", 250, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(56, "345 Seconds", 255, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(57, "350 Seconds", 260, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(58, "355 Seconds", 265, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(59, "360 Seconds", 270, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(60, "365 Seconds", 275, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(61, "370 Seconds", 280, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(62, "375 Seconds", 285, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(63, "380 Seconds", 290, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(64, "385 Seconds", 295, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(65, "390 Seconds", 300, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(66, "395 Seconds", 305, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(67, "400 Seconds", 310, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(68, "405 Seconds", 315, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(69, "410 Seconds", 320, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(70, "415 Seconds", 325, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(71, "420 Seconds", 330, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(72, "425 Seconds", 335, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(73, "430 Seconds", 340, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(74, "435 Seconds", 345, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(75, "440 Seconds", 350, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(76, "445 Seconds", 355, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(77, "450 Seconds", 360, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(78, "455 Seconds", 365, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(79, "460 Seconds", 370, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(80, "465 Seconds", 375, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(81, "470 Seconds", 380, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(82, "475 Seconds", 385, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(83, "480 Seconds", 390, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(84, "485 Seconds", 395, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(85, "490 Seconds", 400, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(86, "495 Seconds", 405, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(87, "500 Seconds", 410, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(88, "505 Seconds", 415, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(89, "510 Seconds", 420, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(90, "515 Seconds", 425, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(91, "520 Seconds", 430, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(92, "525 Seconds", 435, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(93, "530 Seconds", 440, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(94, "535 Seconds", 445, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(95, "540 Seconds", 450, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(96, "545 Seconds", 455, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(97, "550 Seconds", 460, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(98, "555 Seconds", 465, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(99, "560 Seconds", 470, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(100, "565 Seconds", 475, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(101, "570 Seconds", 480, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(102, "575 Seconds", 485, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(103, "580 Seconds", 490, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(104, "585 Seconds", 495, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(105, "590 Seconds", 500, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(106, "595 Seconds", 505, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(107, "600 Seconds", 510, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(108, "605 Seconds", 515, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(109, "610 Seconds", 520, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(110, "615 Seconds", 525, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(111, "620 Seconds", 530, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(112, "625 Seconds", 535, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(113, "630 Seconds", 540, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(114, "635 Seconds", 545, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(115, "640 Seconds", 550, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(116, "645 Seconds", 555, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(117, "650 Seconds", 560, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(118, "655 Seconds", 565, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(119, "660 Seconds", 570, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(120, "665 Seconds", 575, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(121, "670 Seconds", 580, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(122, "675 Seconds", 585, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(123, "680 Seconds", 590, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(124, "685 Seconds", 595, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(125, "690 Seconds", 600, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(126, "695 Seconds", 605, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(127, "700 Seconds", 610, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(128, "705 Seconds", 615, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(129, "710 Seconds", 620, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(130, "715 Seconds", 625, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(131, "720 Seconds", 630, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(132, "725 Seconds", 635, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(133, "730 Seconds", 640, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(134, "735 Seconds", 645, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(135, "740 Seconds", 650, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(136, "745 Seconds", 655, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(137, "750 Seconds", 660, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(138, "755 Seconds", 665, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(139, "760 Seconds", 670, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(140, "765 Seconds", 675, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(141, "770 Seconds", 680, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(142, "775 Seconds", 685, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(143, "780 Seconds", 690, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(144, "785 Seconds", 695, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(145, "790 Seconds", 700, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(146, "795 Seconds", 705, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(147, "800 Seconds", 710, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(148, "805 Seconds", 715, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(149, "810 Seconds", 720, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(150, "815 Seconds", 725, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(151, "820 Seconds", 730, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(152, "825 Seconds", 735, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(153, "830 Seconds", 740, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(154, "835 Seconds", 745, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(155, "840 Seconds", 750, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(156, "845 Seconds", 755, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(157, "850 Seconds", 760, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(158, "855 Seconds", 765, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(159, "860 Seconds", 770, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(160, "865 Seconds", 775, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(161, "870 Seconds", 780, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(162, "875 Seconds", 785, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(163, "880 Seconds", 790, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(164, "885 Seconds", 795, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(165, "890 Seconds", 800, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(166, "895 Seconds", 805, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(167, "900 Seconds", 810, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(168, "905 Seconds", 815, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(169, "910 Seconds", 820, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(170, "915 Seconds", 825, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(171, "920 Seconds", 830, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(172, "925 Seconds", 835, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(173, "930 Seconds", 840, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(174, "935 Seconds", 845, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(175, "940 Seconds", 850, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(176, "945 Seconds", 855, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(177, "950 Seconds", 860, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(178, "955 Seconds", 865, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(179, "960 Seconds", 870, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(180, "965 Seconds", 875, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(181, "970 Seconds", 880, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(182, "975 Seconds", 885, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(183, "980 Seconds", 890, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(184, "985 Seconds", 895, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(185, "990 Seconds", 900, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(186, "995 Seconds", 905, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(187, "1000 Seconds", 910, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(188, "1005 Seconds", 915, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(189, "1010 Seconds", 920, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(190, "1015 Seconds", 925, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(191, "1020 Seconds", 930, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(192, "1025 Seconds", 935, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(193, "1030 Seconds", 940, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(194, "1035 Seconds", 945, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(195, "1040 Seconds", 950, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(196, "1045 Seconds", 955, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(197, "1050 Seconds", 960, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(198, "1055 Seconds", 965, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(199, "1060 Seconds", 970, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(200, "1065 Seconds", 975, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(201, "1070 Seconds", 980, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(202, "1075 Seconds", 985, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(203, "1080 Seconds", 990, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(204, "1085 Seconds", 995, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(205, "1090 Seconds", 1000, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(206, "1095 Seconds", 1005, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(207, "1100 Seconds", 1010, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(208, "1105 Seconds", 1015, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(209, "1110 Seconds", 1020, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(210, "1115 Seconds", 1025, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(211, "1120 Seconds", 1030, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(212, "1125 Seconds", 1035, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(213, "1130 Seconds", 1040, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(214, "1135 Seconds", 1045, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(215, "1140 Seconds", 1050, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(216, "1145 Seconds", 1055, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(217, "1150 Seconds", 1060, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(218, "1155 Seconds", 1065, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(219, "1160 Seconds", 1070, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(220, "1165 Seconds", 1075, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(221, "1170 Seconds", 1080, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(222, "1175 Seconds", 1085, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(223, "1180 Seconds", 1090, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(224, "1185 Seconds", 1095, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(225, "1190 Seconds", 1100, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(226, "1195 Seconds", 1105, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(227, "1200 Seconds", 1110, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(228, "1205 Seconds", 1115, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(229, "1210 Seconds", 1120, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(230, "1215 Seconds", 1125, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(231, "1220 Seconds", 1130, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(232, "1225 Seconds", 1135, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(233, "1230 Seconds", 1140, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(234, "1235 Seconds", 1145, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(235, "1240 Seconds", 1150, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(236, "1245 Seconds", 1155, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(237, "1250 Seconds", 1160, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(238, "1255 Seconds", 1165, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(239, "1260 Seconds", 1170, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(240, "1265 Seconds", 1175, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(241, "1270 Seconds", 1180, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(242, "1275 Seconds", 1185, 15, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(243, "2 Hours", 6480, 120, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(244, "3 Hours", 9720, 180, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(245, "5 Hours", 16200, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(246, "6 Hours", 19800, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(247, "7 Hours", 23400, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(248, "8 Hours", 27000, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(249, "9 Hours", 30600, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(250, "10 Hours", 34200, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(251, "11 Hours", 37800, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(252, "12 Hours", 41400, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(253, "13 Hours", 45000, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(254, "14 Hours", 48600, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(255, "15 Hours", 52200, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(256, "16 Hours", 55800, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(257, "17 Hours", 59400, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(258, "18 Hours", 63000, 300, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(259, "19 Hours", 64800, 600, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(260, "20 Hours", 64800, 1200, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(261, "21 Hours", 64800, 1800, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(262, "22 Hours", 64800, 2400, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(263, "23 Hours", 64800, 3000, 5),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(264, "26 Hours", 64800, 3600, 7),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(265, "27 Hours", 64800, 3600, 8),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(266, "28 Hours", 64800, 3600, 9),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(267, "29 Hours", 64800, 3600, 10),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(268, "30 Hours", 64800, 3600, 11),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(269, "31 Hours", 64800, 3600, 12),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(270, "32 Hours", 64800, 3600, 13),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(271, "33 Hours", 64800, 3600, 14),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(272, "34 Hours", 64800, 3600, 15),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(273, "35 Hours", 64800, 3600, 16),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(274, "36 Hours", 64800, 3600, 17),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(275, "37 Hours", 64800, 3600, 18),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(276, "38 Hours", 64800, 3600, 19),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(277, "39 Hours", 64800, 3600, 20),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(278, "40 Hours", 64800, 3600, 21),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(279, "41 Hours", 64800, 3600, 22),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(280, "42 Hours", 64800, 3600, 23),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(281, "43 Hours", 64800, 3600, 24),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(282, "44 Hours", 64800, 3600, 25),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(283, "45 Hours", 64800, 3600, 26),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(284, "46 Hours", 64800, 3600, 27),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(285, "47 Hours", 64800, 3600, 28),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(286, "48 Hours", 64800, 3600, 29),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(287, "49 Hours", 64800, 3600, 30),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(288, "50 Hours", 64800, 3600, 31),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(289, "51 Hours", 64800, 3600, 32),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(290, "52 Hours", 64800, 3600, 33),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(291, "53 Hours", 64800, 3600, 34),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(292, "54 Hours", 64800, 3600, 35),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(293, "55 Hours", 64800, 3600, 36),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(294, "56 Hours", 64800, 3600, 37),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(295, "57 Hours", 64800, 3600, 38),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(296, "58 Hours", 64800, 3600, 39),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(297, "59 Hours", 64800, 3600, 40),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(298, "60 Hours", 64800, 3600, 41),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(299, "61 Hours", 64800, 3600, 42),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(300, "62 Hours", 64800, 3600, 43),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(301, "63 Hours", 64800, 3600, 44),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(302, "64 Hours", 64800, 3600, 45),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(303, "65 Hours", 64800, 3600, 46),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(304, "66 Hours", 64800, 3600, 47),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(305, "67 Hours", 64800, 3600, 48),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(306, "68 Hours", 64800, 3600, 49),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(307, "69 Hours", 64800, 3600, 50),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(308, "70 Hours", 64800, 3600, 51),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(309, "71 Hours", 64800, 3600, 52),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(310, "72 Hours", 64800, 3600, 53),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(311, "73 Hours", 64800, 3600, 54),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(312, "74 Hours", 64800, 3600, 55),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(313, "75 Hours", 64800, 3600, 56),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(314, "76 Hours", 64800, 3600, 57),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(315, "77 Hours", 64800, 3600, 58),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(316, "78 Hours", 64800, 3600, 59),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(317, "79 Hours", 64800, 3600, 60),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(318, "80 Hours", 64800, 3600, 61),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(319, "81 Hours", 64800, 3600, 62),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(320, "82 Hours", 64800, 3600, 63),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(321, "83 Hours", 64800, 3600, 64),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(322, "84 Hours", 64800, 3600, 65),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(323, "85 Hours", 64800, 3600, 66),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(324, "86 Hours", 64800, 3600, 67),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(325, "87 Hours", 64800, 3600, 68),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(326, "88 Hours", 64800, 3600, 69),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(327, "89 Hours", 64800, 3600, 70),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(328, "90 Hours", 64800, 3600, 71),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(329, "91 Hours", 64800, 3600, 72),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(330, "92 Hours", 64800, 3600, 73),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(331, "93 Hours", 64800, 3600, 74),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(332, "94 Hours", 64800, 3600, 75),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(333, "95 Hours", 64800, 3600, 76),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(334, "96 Hours", 64800, 3600, 77),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(335, "97 Hours", 64800, 3600, 78),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(336, "98 Hours", 64800, 3600, 79),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(337, "99 Hours", 64800, 3600, 80),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(338, "100 Hours", 64800, 3600, 81),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(339, "101 Hours", 64800, 3600, 82),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(340, "102 Hours", 64800, 3600, 83),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(341, "103 Hours", 64800, 3600, 84),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(342, "104 Hours", 64800, 3600, 85),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(343, "105 Hours", 64800, 3600, 86),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(344, "106 Hours", 64800, 3600, 87),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(345, "107 Hours", 64800, 3600, 88),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(346, "108 Hours", 64800, 3600, 89),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(347, "109 Hours", 64800, 3600, 90),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(348, "110 Hours", 64800, 3600, 91),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(349, "111 Hours", 64800, 3600, 92),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(350, "112 Hours", 64800, 3600, 93),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(351, "113 Hours", 64800, 3600, 94),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(352, "114 Hours", 64800, 3600, 95),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(353, "115 Hours", 64800, 3600, 96),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(354, "116 Hours", 64800, 3600, 97),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(355, "117 Hours", 64800, 3600, 98),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(356, "118 Hours", 64800, 3600, 99),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(357, "119 Hours", 64800, 3600, 100),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(358, "120 Hours", 64800, 3600, 101),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(359, "121 Hours", 64800, 3600, 102),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(360, "122 Hours", 64800, 3600, 103),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(361, "123 Hours", 64800, 3600, 104),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(362, "124 Hours", 64800, 3600, 105),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(363, "125 Hours", 64800, 3600, 106),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(364, "126 Hours", 64800, 3600, 107),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(365, "127 Hours", 64800, 3600, 108),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(366, "128 Hours", 64800, 3600, 109),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(367, "129 Hours", 64800, 3600, 110),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(368, "130 Hours", 64800, 3600, 111),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(369, "131 Hours", 64800, 3600, 112),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(370, "132 Hours", 64800, 3600, 113),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(371, "133 Hours", 64800, 3600, 114),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(372, "134 Hours", 64800, 3600, 115),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(373, "135 Hours", 64800, 3600, 116),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(374, "136 Hours", 64800, 3600, 117),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(375, "137 Hours", 64800, 3600, 118),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(376, "138 Hours", 64800, 3600, 119),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(377, "139 Hours", 64800, 3600, 120),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(378, "140 Hours", 64800, 3600, 121),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(379, "141 Hours", 64800, 3600, 122),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(380, "142 Hours", 64800, 3600, 123),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(381, "143 Hours", 64800, 3600, 124),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(382, "144 Hours", 64800, 3600, 125),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(383, "145 Hours", 64800, 3600, 126),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(384, "146 Hours", 64800, 3600, 127),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(385, "147 Hours", 64800, 3600, 128),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(386, "148 Hours", 64800, 3600, 129),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(387, "149 Hours", 64800, 3600, 130),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(388, "150 Hours", 64800, 3600, 131),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(389, "151 Hours", 64800, 3600, 132),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(390, "152 Hours", 64800, 3600, 133),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(391, "153 Hours", 64800, 3600, 134),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(392, "154 Hours", 64800, 3600, 135),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(393, "155 Hours", 64800, 3600, 136),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(394, "156 Hours", 64800, 3600, 137),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(395, "157 Hours", 64800, 3600, 138),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(396, "158 Hours", 64800, 3600, 139),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(397, "159 Hours", 64800, 3600, 140),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(398, "160 Hours", 64800, 3600, 141),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(399, "161 Hours", 64800, 3600, 142),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(400, "162 Hours", 64800, 3600, 143),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(401, "163 Hours", 64800, 3600, 144),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(402, "164 Hours", 64800, 3600, 145),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(403, "165 Hours", 64800, 3600, 146),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(404, "166 Hours", 64800, 3600, 147),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(405, "167 Hours", 64800, 3600, 148),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(406, "168 Hours", 64800, 3600, 149),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(407, "169 Hours", 64800, 3600, 150),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(408, "170 Hours", 64800, 3600, 151),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(409, "171 Hours", 64800, 3600, 152),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(410, "172 Hours", 64800, 3600, 153),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(411, "173 Hours", 64800, 3600, 154),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(412, "174 Hours", 64800, 3600, 155),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(413, "175 Hours", 64800, 3600, 156),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(414, "176 Hours", 64800, 3600, 157),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(415, "177 Hours", 64800, 3600, 158),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(416, "178 Hours", 64800, 3600, 159),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(417, "179 Hours", 64800, 3600, 160),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(418, "180 Hours", 64800, 3600, 161),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(419, "181 Hours", 64800, 3600, 162),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(420, "182 Hours", 64800, 3600, 163),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(421, "183 Hours", 64800, 3600, 164),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(422, "184 Hours", 64800, 3600, 165),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(423, "185 Hours", 64800, 3600, 166),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(424, "186 Hours", 64800, 3600, 167),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(425, "187 Hours", 64800, 3600, 168),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(426, "188 Hours", 64800, 3600, 169),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(427, "189 Hours", 64800, 3600, 170),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(428, "190 Hours", 64800, 3600, 171),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(429, "191 Hours", 64800, 3600, 172),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(430, "192 Hours", 64800, 3600, 173),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(431, "193 Hours", 64800, 3600, 174),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(432, "194 Hours", 64800, 3600, 175),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(433, "195 Hours", 64800, 3600, 176),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(434, "196 Hours", 64800, 3600, 177),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(435, "197 Hours", 64800, 3600, 178),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(436, "198 Hours", 64800, 3600, 179),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(437, "199 Hours", 64800, 3600, 180),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(438, "200 Hours", 64800, 3600, 181),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(439, "201 Hours", 64800, 3600, 182),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(440, "202 Hours", 64800, 3600, 183),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(441, "203 Hours", 64800, 3600, 184),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(442, "204 Hours", 64800, 3600, 185),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(443, "205 Hours", 64800, 3600, 186),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(444, "206 Hours", 64800, 3600, 187),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(445, "207 Hours", 64800, 3600, 188),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(446, "208 Hours", 64800, 3600, 189),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(447, "209 Hours", 64800, 3600, 190),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(448, "210 Hours", 64800, 3600, 191),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(449, "211 Hours", 64800, 3600, 192),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(450, "212 Hours", 64800, 3600, 193),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(451, "213 Hours", 64800, 3600, 194),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(452, "214 Hours", 64800, 3600, 195),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(453, "215 Hours", 64800, 3600, 196),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(454, "216 Hours", 64800, 3600, 197),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(455, "217 Hours", 64800, 3600, 198),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(456, "218 Hours", 64800, 3600, 199),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(457, "219 Hours", 64800, 3600, 200),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(458, "220 Hours", 64800, 3600, 201),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(459, "221 Hours", 64800, 3600, 202),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(460, "222 Hours", 64800, 3600, 203),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(461, "223 Hours", 64800, 3600, 204),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(462, "224 Hours", 64800, 3600, 205),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(463, "225 Hours", 64800, 3600, 206),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(464, "226 Hours", 64800, 3600, 207),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(465, "227 Hours", 64800, 3600, 208),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(466, "228 Hours", 64800, 3600, 209),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(467, "229 Hours", 64800, 3600, 210),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(468, "230 Hours", 64800, 3600, 211),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(469, "231 Hours", 64800, 3600, 212),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(470, "232 Hours", 64800, 3600, 213),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(471, "233 Hours", 64800, 3600, 214),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(472, "234 Hours", 64800, 3600, 215),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(473, "235 Hours", 64800, 3600, 216),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(474, "236 Hours", 64800, 3600, 217),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(475, "237 Hours", 64800, 3600, 218),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(476, "238 Hours", 64800, 3600, 219),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(477, "239 Hours", 64800, 3600, 220),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(478, "240 Hours", 64800, 3600, 221),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(479, "241 Hours", 64800, 3600, 222),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(480, "242 Hours", 64800, 3600, 223),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(481, "243 Hours", 64800, 3600, 224),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(482, "244 Hours", 64800, 3600, 225),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(483, "245 Hours", 64800, 3600, 226),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(484, "246 Hours", 64800, 3600, 227),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(485, "247 Hours", 64800, 3600, 228),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(486, "248 Hours", 64800, 3600, 229),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(487, "249 Hours", 64800, 3600, 230),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(488, "250 Hours", 64800, 3600, 231),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(489, "251 Hours", 64800, 3600, 232),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(490, "252 Hours", 64800, 3600, 233),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(491, "253 Hours", 64800, 3600, 234),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(492, "254 Hours", 64800, 3600, 235),
                new Ixdalin.PanelConfig.Interfaces.Model.ReceiverSupervisionTime(493, "255 Hours", 64800, 3600, 236),
            };
        }

        /// <summary>
        /// Builds a new AllReportsCollection holding 125 Report objects, one for each
        /// PanelReportTypes member, added in ascending Id order from 1 to 125. Each Report gets
        /// three values through an object initializer, which assigns them after the parameterless
        /// constructor runs: Id from the enum cast, GroupName as a literal repeated on every line
        /// of its block, and Name as display text. Nothing is cached, so every call allocates a
        /// fresh collection that the caller can change without affecting later calls. Being
        /// internal, it can be reached only from inside this assembly.
        /// </summary>
        internal Ixdalin.PanelConfig.Interfaces.Model.AllReportsCollection BuildCentralStationReports()
        {
            // Starts empty and is filled solely by the Add calls that follow, which run top to
            // bottom in thirteen blocks of one GroupName each. Their sequence follows the enum
            // exactly, so the Ids added are 1 through 125 with no gaps and no repeats; this
            // variable is the only reference to the collection until the return hands it over.
            Ixdalin.PanelConfig.Interfaces.Model.AllReportsCollection allReports = new Ixdalin.PanelConfig.Interfaces.Model.AllReportsCollection();
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.FireReports_Fire_Alarm, GroupName = "FireReports", Name = "Fire Alarm" });
            // Id 2, the restoral that follows an alarm; the restoral after trouble is a separate
            // report at Id 6, four lines further down.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.FireReports_Fire_Restoral_After_Alarm, GroupName = "FireReports", Name = "Fire Restoral (After Alarm)" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.FireReports_Fire_Missing, GroupName = "FireReports", Name = "Fire Missing" });
            // Id 4. Fire Trouble sits between Fire Missing at 3 and Fire Supervision at 5, and the
            // gas block repeats that same order, which keeps the two blocks aligned position for
            // position.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.FireReports_Fire_Trouble, GroupName = "FireReports", Name = "Fire Trouble" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.FireReports_Fire_Supervision, GroupName = "FireReports", Name = "Fire Supervision" });
            // Id 6. Its gas counterpart at Id 15 is named "Gas Restoral from Trouble", so the two
            // blocks cannot be paired by replacing the word Fire with Gas in the Name; they line
            // up by position instead.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.FireReports_Fire_Restoral_After_trouble, GroupName = "FireReports", Name = "Fire Restoral(After trouble)" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.FireReports_Fire_Cancel, GroupName = "FireReports", Name = "Fire Cancel" });
            // Ids 8 and 9 close the fire block with the supervision missing and supervision
            // restoral reports, matching Gas Supervision Missing at 17 and Gas Supervision
            // Restoral at 18.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.FireReports_Fire_Supervision_Missing, GroupName = "FireReports", Name = "Fire Supervision Missing" });
            // Id 9 ends the fire block. The gas block continues at 10 because only the first enum
            // member has an explicit value and the rest count upward from it, so a member added
            // inside the fire part of the enum would renumber every report that follows it.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.FireReports_Fire_Supervision_Restoral, GroupName = "FireReports", Name = "Fire Supervision Restoral" });

            // Gas block: nine reports, Ids 10 to 18, GroupName "GasReports". It mirrors the fire
            // block in size and in member order, so a gas Id is its fire counterpart plus 9: Gas
            // Alarm is 1 + 9 = 10 and Gas Trouble, the fourth line, is 4 + 9 = 13.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.GasReports_Gas_Alarm, GroupName = "GasReports", Name = "Gas Alarm" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.GasReports_Gas_Restoral_After_Alarm, GroupName = "GasReports", Name = "Gas Restoral (After Alarm)" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.GasReports_Gas_Missing, GroupName = "GasReports", Name = "Gas Missing" });
            // Id 13, the fourth gas report, directly after Gas Missing at 12 and before Gas
            // Supervision at 14.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.GasReports_Gas_Trouble, GroupName = "GasReports", Name = "Gas Trouble" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.GasReports_Gas_Supervision, GroupName = "GasReports", Name = "Gas Supervision" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.GasReports_Gas_Restoral_from_Trouble, GroupName = "GasReports", Name = "Gas Restoral from Trouble" });
            // Id 16, the cancel report in the seventh position of the block, as Fire Cancel is at
            // 7.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.GasReports_Gas_Cancel, GroupName = "GasReports", Name = "Gas Cancel" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.GasReports_Gas_Supervision_Missing, GroupName = "GasReports", Name = "Gas Supervision Missing" });
            // Id 18, the last gas report; the burglar reports start at 19 on the next line.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.GasReports_Gas_Supervision_Restoral, GroupName = "GasReports", Name = "Gas Supervision Restoral" });

            // Burglar block: fourteen reports, Ids 19 to 32, GroupName "BurglarReports". Unlike
            // the fire and gas blocks, most Names here leave out the group word, e.g. "Alarm
            // Report" and "Duress", so GroupName is what places them; "Trouble Report" at Id 24
            // and "Fire Trouble" at Id 4 are separate reports in separate groups.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_Alarm_Report, GroupName = "BurglarReports", Name = "Alarm Report" });
            // Id 20. This restoral follows trouble, while the restoral for an alarm is Alarm
            // Restore at Id 30, eleven lines away from Alarm Report at 19, so a report and its
            // restoral cannot be found by a fixed Id distance.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_Burglar_Restoral_After_Trouble, GroupName = "BurglarReports", Name = "Burglar Restoral (After Trouble)" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_Duress, GroupName = "BurglarReports", Name = "Duress" });
            // Id 22, Missing Alarm; Missing Trouble comes three lines later at Id 25.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_Missing_Alarm, GroupName = "BurglarReports", Name = "Missing Alarm" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_User_Code_Tamper, GroupName = "BurglarReports", Name = "User Code Tamper" });
            // Id 24, Trouble Report, placed between User Code Tamper at 23 and Missing Trouble at
            // 25.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_Trouble_Report, GroupName = "BurglarReports", Name = "Trouble Report" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_Missing_Trouble, GroupName = "BurglarReports", Name = "Missing Trouble" });
            // Id 26. The Name is "Non-Fire Supervision" with a hyphen while the member spells
            // NonFire; Non-Fire Cancel at Id 29 follows the same pattern.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_NonFire_Supervision, GroupName = "BurglarReports", Name = "Non-Fire Supervision" });
            // Ids 27 and 28 hold the point bus fail and restoral reports on adjacent lines.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_Point_Bus_Fail, GroupName = "BurglarReports", Name = "Point Bus Fail" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_Point_Bus_Restoral, GroupName = "BurglarReports", Name = "Point Bus Restoral" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_NonFire_Cancel, GroupName = "BurglarReports", Name = "Non-Fire Cancel" });
            // Id 30, Alarm Restore, the restoral matching Alarm Report at Id 19.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_Alarm_Restore, GroupName = "BurglarReports", Name = "Alarm Restore" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_Supervision_Missing, GroupName = "BurglarReports", Name = "Supervision Missing" });
            // Id 32 ends the burglar block. Supervision Missing here carries no group word, unlike
            // Fire Supervision Missing at 8 and Gas Supervision Missing at 17, so all three Names
            // differ although they share the words Supervision Missing.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.BurglarReports_Unverified_Event, GroupName = "BurglarReports", Name = "Unverified Event" });

            // Personal emergency block: six reports, Ids 33 to 38, GroupName
            // "PersonalEmergencyReports", in alarm and restoral pairs. Every alarm therefore has
            // an odd Id and its restoral the next even one: Medical Alarm is 33 with restoral 34,
            // Silent/Hold-Up 35 and 36, Panic 37 and 38.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PersonalEmergencyReports_Medical_Alarm, GroupName = "PersonalEmergencyReports", Name = "Medical Alarm" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PersonalEmergencyReports_Medical_Alarm_Restoral, GroupName = "PersonalEmergencyReports", Name = "Medical Alarm Restoral" });
            // Id 35. The Name carries a slash and a hyphen, "Silent/Hold-Up Alarm", while the
            // member is Silent_HoldUp_Alarm, so turning the member name into text by swapping
            // underscores for spaces would not give this Name.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PersonalEmergencyReports_Silent_HoldUp_Alarm, GroupName = "PersonalEmergencyReports", Name = "Silent/Hold-Up Alarm" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PersonalEmergencyReports_Silent_HoldUp_Alarm_Restoral, GroupName = "PersonalEmergencyReports", Name = "Silent/Hold-Up Alarm Restoral" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PersonalEmergencyReports_Panic_Alarm, GroupName = "PersonalEmergencyReports", Name = "Panic Alarm" });
            // Id 38, Panic Alarm Restoral, last of the personal emergency reports.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PersonalEmergencyReports_Panic_Alarm_Restoral, GroupName = "PersonalEmergencyReports", Name = "Panic Alarm Restoral" });

            // User block: fifteen reports, Ids 39 to 53, GroupName "UserReports", the largest
            // group after the diagnostic one. It holds several forced variants: Forced Point at
            // 39, Was Force Armed at 42, Forced Close at 47 and the two part-on forced closes at
            // 49 and 50, each distinct from the plain Part On Instant and Part On Delay at 51 and
            // 52.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Forced_Point, GroupName = "UserReports", Name = "Forced Point" });
            // Ids 40 and 41 hold Point Opening and Point Closing, separate from Opening Report at
            // 46 and Closing Report at 48.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Point_Opening, GroupName = "UserReports", Name = "Point Opening" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Point_Closing, GroupName = "UserReports", Name = "Point Closing" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Was_Force_Armed, GroupName = "UserReports", Name = "Was Force Armed" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Fial_to_Open, GroupName = "UserReports", Name = "Fial to Open" });
            // Id 44, Fail to Close, immediately followed by Extend Close Time at 45.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Fail_to_Close, GroupName = "UserReports", Name = "Fail to Close" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Extend_Close_Time, GroupName = "UserReports", Name = "Extend Close Time" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Opening_Report, GroupName = "UserReports", Name = "Opening Report" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Forced_Close, GroupName = "UserReports", Name = "Forced Close" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Closing_Report, GroupName = "UserReports", Name = "Closing Report" });
            // Ids 49 and 50 are the forced part-on reports, instant then delay, in the same order
            // as the plain part-on pair at 51 and 52.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Forced_Close_Part_On_Instant, GroupName = "UserReports", Name = "Forced Close Part On Instant" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Forced_Close_Part_On_Delay, GroupName = "UserReports", Name = "Forced Close Part On Delay" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Part_On_Instant, GroupName = "UserReports", Name = "Part On Instant" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Part_On_Delay, GroupName = "UserReports", Name = "Part On Delay" });
            // Id 53, last user report. Its Name starts with Send, as do Send Version Text at 82,
            // Send Output Name Text at 86 and Send Point Text at 105, each in a different group.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.UserReports_Send_User_Text, GroupName = "UserReports", Name = "Send User Text" });

            // Test block: two reports, Ids 54 and 55, GroupName "TestReports", the smallest group.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.TestReports_Status_Report, GroupName = "TestReports", Name = "Status Report" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.TestReports_Test_Report, GroupName = "TestReports", Name = "Test Report" });

            // Diagnostic block: twenty-seven reports, Ids 56 to 82, all with GroupName
            // "DiagnosticReports". Each line repeats the GroupName literal instead of sharing a
            // constant, so grouping by GroupName depends on all 27 strings being identical. The
            // blank line after Checksum Fail does not start a new group; Ids simply run on from 70
            // to 71.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_SDI2_Device_Failure, GroupName = "DiagnosticReports", Name = "SDI2 Device Failure" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_SDI2_Device_Restoral, GroupName = "DiagnosticReports", Name = "SDI2 Device Restoral" });
            // Id 58, Watchdog Reset, between the SDI2 device pair at 56 and 57 and Parameter
            // Checksum Fail at 59.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Watchdog_Reset, GroupName = "DiagnosticReports", Name = "Watchdog Reset" });
            // Id 59, Parameter Checksum Fail, a different report from Checksum Fail at 70; a
            // search for Names containing "Checksum" finds both.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Parameter_Checksum_Fail, GroupName = "DiagnosticReports", Name = "Parameter Checksum Fail" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Reboot, GroupName = "DiagnosticReports", Name = "Reboot" });
            // Ids 61 and 62 pair phone line fail and restoral, and AC Failure and AC Restoral
            // follow at 63 and 64.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Phone_Line_Fail, GroupName = "DiagnosticReports", Name = "Phone Line Fail" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Phone_Line_Restoral, GroupName = "DiagnosticReports", Name = "Phone Line Restoral" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_AC_Failure, GroupName = "DiagnosticReports", Name = "AC Failure" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_AC_Restoral, GroupName = "DiagnosticReports", Name = "AC Restoral" });
            // Three battery reports take Ids 65 to 67; Battery Missing and Battery Low both come
            // before the single Battery Restoral at 67.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Battery_Missing, GroupName = "DiagnosticReports", Name = "Battery Missing" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Battery_Low, GroupName = "DiagnosticReports", Name = "Battery Low" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Battery_Restoral, GroupName = "DiagnosticReports", Name = "Battery Restoral" });
            // Ids 68 and 69, route comm fail and restore; Checksum Fail at 70 is the last line
            // before the blank gap.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Route_Comm_Fail, GroupName = "DiagnosticReports", Name = "Route Comm Fail" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Route_Comm_Restore, GroupName = "DiagnosticReports", Name = "Route Comm Restore" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Checksum_Fail, GroupName = "DiagnosticReports", Name = "Checksum Fail" });

            // Id 71 resumes the diagnostic block after the blank line; network fail, restoral and
            // condition take 71 to 73.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Network_Fail, GroupName = "DiagnosticReports", Name = "Network Fail" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Network_Restoral, GroupName = "DiagnosticReports", Name = "Network Restoral" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Network_Condition, GroupName = "DiagnosticReports", Name = "Network Condition" });
            // Id 74 with its restore at 75. RF Low Battery at Id 106 also begins with RF but
            // belongs to the point group, so that prefix says nothing about the group.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_RF_Interference, GroupName = "DiagnosticReports", Name = "RF Interference" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_RF_Interference_Restore, GroupName = "DiagnosticReports", Name = "RF Interference Restore" });
            // Ids 76 and 77 for equipment fail and restore, then the service smoke detector pair
            // at 78 and 79.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Equipment_Fail, GroupName = "DiagnosticReports", Name = "Equipment Fail" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Equipment_Fail_Restore, GroupName = "DiagnosticReports", Name = "Equipment Fail Restore" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Service_Smoke_Detector, GroupName = "DiagnosticReports", Name = "Service Smoke Detector" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Service_Smoke_Detector_Restore, GroupName = "DiagnosticReports", Name = "Service Smoke Detector Restore" });
            // Id 80. The Name spells out Communication while the member shortens it to Comm; the
            // restore at 81 does the same.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Personal_Notification_Comm_Trouble, GroupName = "DiagnosticReports", Name = "Personal Notification Communication Trouble" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Personal_Notification_Comm_Trouble_Restore, GroupName = "DiagnosticReports", Name = "Personal Notification Communication Trouble Restore" });
            // Id 82 closes the diagnostic block; output reports begin at 83.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.DiagnosticReports_Send_Version_Text, GroupName = "DiagnosticReports", Name = "Send Version Text" });
            

            // Output block: four reports, Ids 83 to 86, GroupName "OutputReports". Sensor Reset
            // comes first, ahead of the Output Set and Output Reset pair at 84 and 85.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.OutputReports_Sensor_Reset, GroupName = "OutputReports", Name = "Sensor Reset" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.OutputReports_Output_Set, GroupName = "OutputReports", Name = "Output Set" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.OutputReports_Output_Reset, GroupName = "OutputReports", Name = "Output Reset" });
            // Id 86, Send Output Name Text, the last output report.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.OutputReports_Send_Output_Name_Text, GroupName = "OutputReports", Name = "Send Output Name Text" });
            
            // Auto function block: three reports, Ids 87 to 89, GroupName "AutoFunctionReports".
            // Sked is used as it stands in both the member names and the Names.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.AutoFunctionReports_Sked_Executed, GroupName = "AutoFunctionReports", Name = "Sked Executed" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.AutoFunctionReports_Sked_Changed, GroupName = "AutoFunctionReports", Name = "Sked Changed" });
            // Id 89, Failed to Execute, the last of the three.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.AutoFunctionReports_Failed_to_Execute, GroupName = "AutoFunctionReports", Name = "Failed to Execute" });

            // RPS block: eight reports, Ids 90 to 97, GroupName "RPSReports". The access reports
            // come in OK and Fail pairs, RPS access at 93 and 94 and program access at 96 and 97,
            // with Remote Reset at 95 between them.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.RPSReports_Event_Log_Threshold, GroupName = "RPSReports", Name = "Event Log Threshold" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.RPSReports_Event_Log_Overflow, GroupName = "RPSReports", Name = "Event Log Overflow" });
            // Id 92, Parameters Changed, after the two event log reports at 90 and 91.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.RPSReports_Parameters_Changed, GroupName = "RPSReports", Name = "Parameters Changed" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.RPSReports_RPS_Access_OK, GroupName = "RPSReports", Name = "RPS Access OK" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.RPSReports_RPS_Access_Fail, GroupName = "RPSReports", Name = "RPS Access Fail" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.RPSReports_Remote_Reset, GroupName = "RPSReports", Name = "Remote Reset" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.RPSReports_Program_Access_OK, GroupName = "RPSReports", Name = "Program Access OK" });
            // Id 97, Program Access Fail, last of the RPS block.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.RPSReports_Program_Access_Fail, GroupName = "RPSReports", Name = "Program Access Fail" });

            // Point block: twelve reports, Ids 98 to 109, GroupName "PointReports". Three start
            // and end pairs open it, service at 98 and 99, fire walk at 100 and 101 and walk test
            // at 102 and 103, and the bypass pair at 108 and 109 closes it.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_Service_Start, GroupName = "PointReports", Name = "Service Start" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_Service_End, GroupName = "PointReports", Name = "Service End" });
            // Id 100. Fire Walk Start belongs to the point group even though its Name begins with
            // Fire, so GroupName, not the Name text, decides where a report is listed.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_Fire_Walk_Start, GroupName = "PointReports", Name = "Fire Walk Start" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_Fire_Walk_End, GroupName = "PointReports", Name = "Fire Walk End" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_Walk_Test_Start, GroupName = "PointReports", Name = "Walk Test Start" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_Walk_Test_End, GroupName = "PointReports", Name = "Walk Test End" });
            // Id 104, Extra Point, followed by Send Point Text at 105.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_Extra_Point, GroupName = "PointReports", Name = "Extra Point" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_Send_Point_Text, GroupName = "PointReports", Name = "Send Point Text" });
            // Ids 106 and 107, RF Low Battery and RF Battery Restore.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_RF_Low_Battery, GroupName = "PointReports", Name = "RF Low Battery" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_RF_Battery_Restore, GroupName = "PointReports", Name = "RF Battery Restore" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_Bypass, GroupName = "PointReports", Name = "Bypass" });
            // Id 109, Bypass Restore, last of the point block.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.PointReports_Bypass_Restore, GroupName = "PointReports", Name = "Bypass Restore" });

            // User change block: eight reports, Ids 110 to 117. The GroupName literal is
            // "UserChangeReports" while the members use the prefix User_ChangeReports, so
            // splitting a member name at its first underscore gives "User" here, whereas for every
            // other block it gives the GroupName.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.User_ChangeReports_Date_Changed, GroupName = "UserChangeReports", Name = "Date Changed" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.User_ChangeReports_Time_Changed, GroupName = "UserChangeReports", Name = "Time Changed" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.User_ChangeReports_Delete_User, GroupName = "UserChangeReports", Name = "Delete User" });
            // Id 113, User Code Change, after Delete User at 112; the date and time change reports
            // take 110 and 111.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.User_ChangeReports_User_Code_Change, GroupName = "UserChangeReports", Name = "User Code Change" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.User_ChangeReports_Area_Watch, GroupName = "UserChangeReports", Name = "Area Watch" });
            // Ids 115 and 116 hold Keyfob Assigned and Keyfob Removed on adjacent lines.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.User_ChangeReports_Keyfob_Assigned, GroupName = "UserChangeReports", Name = "Keyfob Assigned" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.User_ChangeReports_Keyfob_Removed, GroupName = "UserChangeReports", Name = "Keyfob Removed" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.User_ChangeReports_Change_Level, GroupName = "UserChangeReports", Name = "Change Level" });

            // Access block: eight reports, Ids 118 to 125, GroupName "AccessReports", the last
            // group added.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.AccessReports_Access_Granted, GroupName = "AccessReports", Name = "Access Granted" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.AccessReports_No_Entry, GroupName = "AccessReports", Name = "No Entry" });
            // Id 120, Door Left Open, then Cycle Door at 121.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.AccessReports_Door_Left_Open, GroupName = "AccessReports", Name = "Door Left Open" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.AccessReports_Cycle_Door, GroupName = "AccessReports", Name = "Cycle Door" });
            // Ids 122 and 123, Door Unlocked and Door Secure, followed by Door Request at 124.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.AccessReports_Door_Unlocked, GroupName = "AccessReports", Name = "Door Unlocked" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.AccessReports_Door_Secure, GroupName = "AccessReports", Name = "Door Secure" });
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.AccessReports_Door_Request, GroupName = "AccessReports", Name = "Door Request" });
            // Id 125, the highest, matching the final enum member; after this line the collection
            // holds all 125 reports.
            allReports.Add(new Ixdalin.PanelConfig.Interfaces.Model.Report() { Id = (int)ReportGetter.PanelReportTypes.AccessReports_Door_Locked, GroupName = "AccessReports", Name = "Door Locked" });

            // Hands the collection to the caller; no reference stays in this class, so the next
            // call starts again from a new empty collection.
            return allReports;
        }

        /// <summary>
        /// Numbers every central-station report from 1 to 125 through C# implicit enum values: only
        /// the first member has a value, and each later one is one more than the member before.
        /// Because BuildCentralStationReports stores these numbers as Report Id, inserting,
        /// removing or reordering a member renumbers every report after it, while appending at the
        /// end leaves existing Ids as they are. The value 0 names no member, so
        /// default(PanelReportTypes) matches no report. Enum.GetValues lists members in value
        /// order, which here is also declaration order.
        /// </summary>
        public enum PanelReportTypes
        {
            /// <summary>
            /// Set to 1 explicitly, so numbering starts at 1 instead of the default 0; removing
            /// this initializer would shift all 125 values down by one and change every stored Id.
            /// </summary>
            FireReports_Fire_Alarm = 1,
            FireReports_Fire_Restoral_After_Alarm,
            FireReports_Fire_Missing,
            FireReports_Fire_Trouble,
            FireReports_Fire_Supervision,
            FireReports_Fire_Restoral_After_trouble,
            FireReports_Fire_Cancel,
            FireReports_Fire_Supervision_Missing,
            /// <summary>
            /// Value 9, the last fire member.
            /// </summary>
            FireReports_Fire_Supervision_Restoral,

            /// <summary>
            /// Value 10, counted on from the nine fire members; the gas members keep the fire
            /// order, so each gas value is its fire counterpart plus 9.
            /// </summary>
            GasReports_Gas_Alarm,
            GasReports_Gas_Restoral_After_Alarm,
            GasReports_Gas_Missing,
            GasReports_Gas_Trouble,
            GasReports_Gas_Supervision,
            GasReports_Gas_Restoral_from_Trouble,
            GasReports_Gas_Cancel,
            GasReports_Gas_Supervision_Missing,
            /// <summary>
            /// Value 18, the last gas member.
            /// </summary>
            GasReports_Gas_Supervision_Restoral,

            /// <summary>
            /// Value 19. Casting any int to this enum compiles and runs even when no member has
            /// that value, e.g. (PanelReportTypes)200, so a number converted back to this type is
            /// not guaranteed to name a member.
            /// </summary>
            BurglarReports_Alarm_Report,
            BurglarReports_Burglar_Restoral_After_Trouble,
            BurglarReports_Duress,
            BurglarReports_Missing_Alarm,
            BurglarReports_User_Code_Tamper,
            BurglarReports_Trouble_Report,
            BurglarReports_Missing_Trouble,
            BurglarReports_NonFire_Supervision,
            BurglarReports_Point_Bus_Fail,
            BurglarReports_Point_Bus_Restoral,
            BurglarReports_NonFire_Cancel,
            BurglarReports_Alarm_Restore,
            BurglarReports_Supervision_Missing,
            /// <summary>
            /// Value 32, the last of the fourteen burglar members.
            /// </summary>
            BurglarReports_Unverified_Event,

            /// <summary>
            /// Value 33; the six personal emergency members alternate alarm and restoral and end at
            /// 38.
            /// </summary>
            PersonalEmergencyReports_Medical_Alarm,
            PersonalEmergencyReports_Medical_Alarm_Restoral,
            PersonalEmergencyReports_Silent_HoldUp_Alarm,
            PersonalEmergencyReports_Silent_HoldUp_Alarm_Restoral,
            PersonalEmergencyReports_Panic_Alarm,
            PersonalEmergencyReports_Panic_Alarm_Restoral,

            /// <summary>
            /// Value 39. ToString on a member returns the member name, such as
            /// UserReports_Forced_Point, not the Report Name "Forced Point", so display text has to
            /// come from the collection built above.
            /// </summary>
            UserReports_Forced_Point,
            UserReports_Point_Opening,
            UserReports_Point_Closing,
            UserReports_Was_Force_Armed,
            UserReports_Fial_to_Open,
            UserReports_Fail_to_Close,
            UserReports_Extend_Close_Time,
            UserReports_Opening_Report,
            UserReports_Forced_Close,
            UserReports_Closing_Report,
            UserReports_Forced_Close_Part_On_Instant,
            UserReports_Forced_Close_Part_On_Delay,
            UserReports_Part_On_Instant,
            UserReports_Part_On_Delay,
            /// <summary>
            /// Value 53, the last user member.
            /// </summary>
            UserReports_Send_User_Text,

            /// <summary>
            /// Values 54 and 55, the two test members.
            /// </summary>
            TestReports_Status_Report,
            TestReports_Test_Report,

            /// <summary>
            /// Value 56, first of the twenty-seven diagnostic members, which run to 82 and make up
            /// more than a fifth of the enum.
            /// </summary>
            DiagnosticReports_SDI2_Device_Failure,
            DiagnosticReports_SDI2_Device_Restoral,
            DiagnosticReports_Watchdog_Reset,
            DiagnosticReports_Parameter_Checksum_Fail,
            DiagnosticReports_Reboot,
            DiagnosticReports_Phone_Line_Fail,
            DiagnosticReports_Phone_Line_Restoral,
            DiagnosticReports_AC_Failure,
            DiagnosticReports_AC_Restoral,
            DiagnosticReports_Battery_Missing,
            DiagnosticReports_Battery_Low,
            DiagnosticReports_Battery_Restoral,
            DiagnosticReports_Route_Comm_Fail,
            DiagnosticReports_Route_Comm_Restore,
            DiagnosticReports_Checksum_Fail,
            /// <summary>
            /// Value 71. The builder has a blank line just before its matching Add, but the
            /// numbering here continues without a gap.
            /// </summary>
            DiagnosticReports_Network_Fail,
            DiagnosticReports_Network_Restoral,
            DiagnosticReports_Network_Condition,
            DiagnosticReports_RF_Interference,
            DiagnosticReports_RF_Interference_Restore,
            DiagnosticReports_Equipment_Fail,
            DiagnosticReports_Equipment_Fail_Restore,
            DiagnosticReports_Service_Smoke_Detector,
            DiagnosticReports_Service_Smoke_Detector_Restore,
            DiagnosticReports_Personal_Notification_Comm_Trouble,
            DiagnosticReports_Personal_Notification_Comm_Trouble_Restore,
            /// <summary>
            /// Value 82, the last diagnostic member.
            /// </summary>
            DiagnosticReports_Send_Version_Text,

            /// <summary>
            /// Value 83, first of four output members ending at 86.
            /// </summary>
            OutputReports_Sensor_Reset,
            OutputReports_Output_Set,
            OutputReports_Output_Reset,
            OutputReports_Send_Output_Name_Text,

            /// <summary>
            /// Values 87 to 89 for the three auto function members, with Sked as written.
            /// </summary>
            AutoFunctionReports_Sked_Executed,
            AutoFunctionReports_Sked_Changed,
            AutoFunctionReports_Failed_to_Execute,

            /// <summary>
            /// Value 90, first of eight RPS members ending at 97.
            /// </summary>
            RPSReports_Event_Log_Threshold,
            RPSReports_Event_Log_Overflow,
            RPSReports_Parameters_Changed,
            RPSReports_RPS_Access_OK,
            RPSReports_RPS_Access_Fail,
            RPSReports_Remote_Reset,
            RPSReports_Program_Access_OK,
            RPSReports_Program_Access_Fail,

            /// <summary>
            /// Value 98, first of twelve point members ending at 109.
            /// </summary>
            PointReports_Service_Start,
            PointReports_Service_End,
            PointReports_Fire_Walk_Start,
            PointReports_Fire_Walk_End,
            PointReports_Walk_Test_Start,
            PointReports_Walk_Test_End,
            PointReports_Extra_Point,
            PointReports_Send_Point_Text,
            PointReports_RF_Low_Battery,
            PointReports_RF_Battery_Restore,
            PointReports_Bypass,
            PointReports_Bypass_Restore,

            /// <summary>
            /// Value 110, first of eight members ending at 117. This group is separate from the
            /// UserReports members at 39 to 53 even though both prefixes start with the word User.
            /// </summary>
            User_ChangeReports_Date_Changed,
            User_ChangeReports_Time_Changed,
            User_ChangeReports_Delete_User,
            User_ChangeReports_User_Code_Change,
            User_ChangeReports_Area_Watch,
            User_ChangeReports_Keyfob_Assigned,
            User_ChangeReports_Keyfob_Removed,
            User_ChangeReports_Change_Level,

            /// <summary>
            /// Value 118, first of the eight access members.
            /// </summary>
            AccessReports_Access_Granted,
            AccessReports_No_Entry,
            AccessReports_Door_Left_Open,
            AccessReports_Cycle_Door,
            AccessReports_Door_Unlocked,
            AccessReports_Door_Secure,
            AccessReports_Door_Request,
            /// <summary>
            /// Value 125, the highest. C# allows the trailing comma, so a new member can be
            /// appended after this line and gets 126 without disturbing existing values; it also
            /// needs its own Add line in BuildCentralStationReports to appear in the collection.
            /// </summary>
            AccessReports_Door_Locked,
        }
    }
}
