/*
 * Builds a fixed table in a public field of the form that maps each integer key from 0 to 575 to a
 * two-byte array. The field starts empty and only FillDictionary fills it, so a lookup made before
 * that call finds no key. Each value pairs a first byte that stays the same across a run of
 * consecutive keys with a second byte that counts upward within the run. Runs differ in length and
 * some second-byte values are skipped, so a pair cannot be computed from its key and every entry
 * is written out.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GarlaRex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Table read by key. It is created empty with the form and filled by FillDictionary. The
        /// byte arrays are stored by reference, so code that fetches a value and writes into it
        /// changes that entry for every later reader. The field is public and mutable, so any code
        /// holding the form can add, remove or replace entries after filling, which would break the
        /// contiguous 0 to 575 key range the entries below set up.
        /// </summary>
        public Dictionary<int, byte[]> dictionary = new Dictionary<int, byte[]>();

        /// <summary>
        /// Adds 576 entries: keys 0 through 575 in ascending order, with no gaps and no repeats.
        /// Dictionary.Add throws ArgumentException when the key is already present, so a second
        /// call on the same instance fails at key 0 unless the dictionary is cleared first. No two
        /// keys share the same byte pair, so a lookup from pair back to key would be unambiguous.
        /// Sorting pairs by first byte and then by second byte gives the same order as their keys.
        /// </summary>
        public void FillDictionary()
        {
            // First run: first byte 0, second byte 0 to 27, 28 entries. In a run with no skips,
            // the second byte equals the key minus the run's first key. Here that first key is 0,
            // so key 5 maps to {0, 5}. Each Add creates its own new two-element array, so no two
            // entries share an array and writing into one value leaves the others unchanged.
            dictionary.Add(0, new byte[] { 0, 0 });
            dictionary.Add(1, new byte[] { 0, 1 });
            dictionary.Add(2, new byte[] { 0, 2 });
            dictionary.Add(3, new byte[] { 0, 3 });
            dictionary.Add(4, new byte[] { 0, 4 });
            dictionary.Add(5, new byte[] { 0, 5 });
            dictionary.Add(6, new byte[] { 0, 6 });
            dictionary.Add(7, new byte[] { 0, 7 });
            dictionary.Add(8, new byte[] { 0, 8 });
            dictionary.Add(9, new byte[] { 0, 9 });
            dictionary.Add(10, new byte[] { 0, 10 });
            dictionary.Add(11, new byte[] { 0, 11 });
            dictionary.Add(12, new byte[] { 0, 12 });
            dictionary.Add(13, new byte[] { 0, 13 });
            dictionary.Add(14, new byte[] { 0, 14 });
            dictionary.Add(15, new byte[] { 0, 15 });
            dictionary.Add(16, new byte[] { 0, 16 });
            dictionary.Add(17, new byte[] { 0, 17 });
            dictionary.Add(18, new byte[] { 0, 18 });
            dictionary.Add(19, new byte[] { 0, 19 });
            dictionary.Add(20, new byte[] { 0, 20 });
            dictionary.Add(21, new byte[] { 0, 21 });
            dictionary.Add(22, new byte[] { 0, 22 });
            dictionary.Add(23, new byte[] { 0, 23 });
            dictionary.Add(24, new byte[] { 0, 24 });
            dictionary.Add(25, new byte[] { 0, 25 });
            dictionary.Add(26, new byte[] { 0, 26 });
            dictionary.Add(27, new byte[] { 0, 27 });
            // The run with first byte 1 starts at key 28 and holds 30 entries, second byte 0 to
            // 29. The key for {1, n} is 28 + n, so {1, 10} is key 38 and the run ends with {1, 29}
            // at key 57.
            dictionary.Add(28, new byte[] { 1, 0 });
            dictionary.Add(29, new byte[] { 1, 1 });
            dictionary.Add(30, new byte[] { 1, 2 });
            dictionary.Add(31, new byte[] { 1, 3 });
            dictionary.Add(32, new byte[] { 1, 4 });
            dictionary.Add(33, new byte[] { 1, 5 });
            dictionary.Add(34, new byte[] { 1, 6 });
            dictionary.Add(35, new byte[] { 1, 7 });
            dictionary.Add(36, new byte[] { 1, 8 });
            dictionary.Add(37, new byte[] { 1, 9 });
            dictionary.Add(38, new byte[] { 1, 10 });
            dictionary.Add(39, new byte[] { 1, 11 });
            dictionary.Add(40, new byte[] { 1, 12 });
            dictionary.Add(41, new byte[] { 1, 13 });
            dictionary.Add(42, new byte[] { 1, 14 });
            dictionary.Add(43, new byte[] { 1, 15 });
            dictionary.Add(44, new byte[] { 1, 16 });
            dictionary.Add(45, new byte[] { 1, 17 });
            dictionary.Add(46, new byte[] { 1, 18 });
            dictionary.Add(47, new byte[] { 1, 19 });
            dictionary.Add(48, new byte[] { 1, 20 });
            dictionary.Add(49, new byte[] { 1, 21 });
            dictionary.Add(50, new byte[] { 1, 22 });
            dictionary.Add(51, new byte[] { 1, 23 });
            dictionary.Add(52, new byte[] { 1, 24 });
            dictionary.Add(53, new byte[] { 1, 25 });
            dictionary.Add(54, new byte[] { 1, 26 });
            dictionary.Add(55, new byte[] { 1, 27 });
            dictionary.Add(56, new byte[] { 1, 28 });
            dictionary.Add(57, new byte[] { 1, 29 });
            // Run with first byte 2: keys 58 to 84, second byte 0 to 26, 27 entries. For example,
            // key 70 minus the first key 58 gives second byte 12, which matches {2, 12}.
            dictionary.Add(58, new byte[] { 2, 0 });
            dictionary.Add(59, new byte[] { 2, 1 });
            dictionary.Add(60, new byte[] { 2, 2 });
            dictionary.Add(61, new byte[] { 2, 3 });
            dictionary.Add(62, new byte[] { 2, 4 });
            dictionary.Add(63, new byte[] { 2, 5 });
            dictionary.Add(64, new byte[] { 2, 6 });
            dictionary.Add(65, new byte[] { 2, 7 });
            dictionary.Add(66, new byte[] { 2, 8 });
            dictionary.Add(67, new byte[] { 2, 9 });
            dictionary.Add(68, new byte[] { 2, 10 });
            dictionary.Add(69, new byte[] { 2, 11 });
            dictionary.Add(70, new byte[] { 2, 12 });
            dictionary.Add(71, new byte[] { 2, 13 });
            dictionary.Add(72, new byte[] { 2, 14 });
            dictionary.Add(73, new byte[] { 2, 15 });
            dictionary.Add(74, new byte[] { 2, 16 });
            dictionary.Add(75, new byte[] { 2, 17 });
            dictionary.Add(76, new byte[] { 2, 18 });
            dictionary.Add(77, new byte[] { 2, 19 });
            dictionary.Add(78, new byte[] { 2, 20 });
            dictionary.Add(79, new byte[] { 2, 21 });
            dictionary.Add(80, new byte[] { 2, 22 });
            dictionary.Add(81, new byte[] { 2, 23 });
            dictionary.Add(82, new byte[] { 2, 24 });
            dictionary.Add(83, new byte[] { 2, 25 });
            dictionary.Add(84, new byte[] { 2, 26 });
            // Run with first byte 3: 13 entries, keys 85 to 97, second byte 0 to 12. Keys are
            // numbered straight through from run to run. Adding or removing an entry in any run
            // therefore shifts every later key by one, and every entry after it must be renumbered
            // to keep the keys contiguous and keep them in the same order as the pairs.
            dictionary.Add(85, new byte[] { 3, 0 });
            dictionary.Add(86, new byte[] { 3, 1 });
            dictionary.Add(87, new byte[] { 3, 2 });
            dictionary.Add(88, new byte[] { 3, 3 });
            dictionary.Add(89, new byte[] { 3, 4 });
            dictionary.Add(90, new byte[] { 3, 5 });
            dictionary.Add(91, new byte[] { 3, 6 });
            dictionary.Add(92, new byte[] { 3, 7 });
            dictionary.Add(93, new byte[] { 3, 8 });
            dictionary.Add(94, new byte[] { 3, 9 });
            dictionary.Add(95, new byte[] { 3, 10 });
            dictionary.Add(96, new byte[] { 3, 11 });
            dictionary.Add(97, new byte[] { 3, 12 });
            // The run with first byte 4 starts at key 98 and has 43 entries, ending at key 140.
            // For second bytes 0 to 11 the key is 98 + n, so key 109 is {4, 11}.
            dictionary.Add(98, new byte[] { 4, 0 });
            dictionary.Add(99, new byte[] { 4, 1 });
            dictionary.Add(100, new byte[] { 4, 2 });
            dictionary.Add(101, new byte[] { 4, 3 });
            dictionary.Add(102, new byte[] { 4, 4 });
            dictionary.Add(103, new byte[] { 4, 5 });
            dictionary.Add(104, new byte[] { 4, 6 });
            dictionary.Add(105, new byte[] { 4, 7 });
            dictionary.Add(106, new byte[] { 4, 8 });
            dictionary.Add(107, new byte[] { 4, 9 });
            dictionary.Add(108, new byte[] { 4, 10 });
            dictionary.Add(109, new byte[] { 4, 11 });
            // The second byte steps from 11 to 13 here, and there is no entry for {4, 12}. From
            // this entry to the end of the run the key is 97 + n instead of 98 + n: {4, 13} is key
            // 110 and {4, 43} is key 140.
            dictionary.Add(110, new byte[] { 4, 13 });
            dictionary.Add(111, new byte[] { 4, 14 });
            dictionary.Add(112, new byte[] { 4, 15 });
            dictionary.Add(113, new byte[] { 4, 16 });
            dictionary.Add(114, new byte[] { 4, 17 });
            dictionary.Add(115, new byte[] { 4, 18 });
            dictionary.Add(116, new byte[] { 4, 19 });
            dictionary.Add(117, new byte[] { 4, 20 });
            dictionary.Add(118, new byte[] { 4, 21 });
            dictionary.Add(119, new byte[] { 4, 22 });
            dictionary.Add(120, new byte[] { 4, 23 });
            dictionary.Add(121, new byte[] { 4, 24 });
            dictionary.Add(122, new byte[] { 4, 25 });
            dictionary.Add(123, new byte[] { 4, 26 });
            dictionary.Add(124, new byte[] { 4, 27 });
            dictionary.Add(125, new byte[] { 4, 28 });
            dictionary.Add(126, new byte[] { 4, 29 });
            dictionary.Add(127, new byte[] { 4, 30 });
            dictionary.Add(128, new byte[] { 4, 31 });
            dictionary.Add(129, new byte[] { 4, 32 });
            dictionary.Add(130, new byte[] { 4, 33 });
            dictionary.Add(131, new byte[] { 4, 34 });
            dictionary.Add(132, new byte[] { 4, 35 });
            dictionary.Add(133, new byte[] { 4, 36 });
            dictionary.Add(134, new byte[] { 4, 37 });
            dictionary.Add(135, new byte[] { 4, 38 });
            dictionary.Add(136, new byte[] { 4, 39 });
            dictionary.Add(137, new byte[] { 4, 40 });
            dictionary.Add(138, new byte[] { 4, 41 });
            dictionary.Add(139, new byte[] { 4, 42 });
            dictionary.Add(140, new byte[] { 4, 43 });
            // The run with first byte 5 starts at key 141. Second bytes 0 to 27 map to keys 141 to
            // 168 by key = 141 + n, so {5, 20} is key 161. The run continues past 27 with second
            // bytes that are not consecutive, as the next entries show.
            dictionary.Add(141, new byte[] { 5, 0 });
            dictionary.Add(142, new byte[] { 5, 1 });
            dictionary.Add(143, new byte[] { 5, 2 });
            dictionary.Add(144, new byte[] { 5, 3 });
            dictionary.Add(145, new byte[] { 5, 4 });
            dictionary.Add(146, new byte[] { 5, 5 });
            dictionary.Add(147, new byte[] { 5, 6 });
            dictionary.Add(148, new byte[] { 5, 7 });
            dictionary.Add(149, new byte[] { 5, 8 });
            dictionary.Add(150, new byte[] { 5, 9 });
            dictionary.Add(151, new byte[] { 5, 10 });
            dictionary.Add(152, new byte[] { 5, 11 });
            dictionary.Add(153, new byte[] { 5, 12 });
            dictionary.Add(154, new byte[] { 5, 13 });
            dictionary.Add(155, new byte[] { 5, 14 });
            dictionary.Add(156, new byte[] { 5, 15 });
            dictionary.Add(157, new byte[] { 5, 16 });
            dictionary.Add(158, new byte[] { 5, 17 });
            dictionary.Add(159, new byte[] { 5, 18 });
            dictionary.Add(160, new byte[] { 5, 19 });
            dictionary.Add(161, new byte[] { 5, 20 });
            dictionary.Add(162, new byte[] { 5, 21 });
            dictionary.Add(163, new byte[] { 5, 22 });
            dictionary.Add(164, new byte[] { 5, 23 });
            dictionary.Add(165, new byte[] { 5, 24 });
            dictionary.Add(166, new byte[] { 5, 25 });
            dictionary.Add(167, new byte[] { 5, 26 });
            dictionary.Add(168, new byte[] { 5, 27 });
            // The second byte jumps from 27 to 30, so key 169 is {5, 30}. There are no entries for
            // {5, 28} or {5, 29}.
            dictionary.Add(169, new byte[] { 5, 30 });
            // The second byte jumps again, from 30 to 35, then counts up by one to 39 at key 174.
            // For this tail the key is 135 + n, so {5, 37} is key 172. The run holds 34 entries in
            // all.
            dictionary.Add(170, new byte[] { 5, 35 });
            dictionary.Add(171, new byte[] { 5, 36 });
            dictionary.Add(172, new byte[] { 5, 37 });
            dictionary.Add(173, new byte[] { 5, 38 });
            dictionary.Add(174, new byte[] { 5, 39 });
            // Run with first byte 6: keys 175 to 196, second byte 0 to 21, 22 entries, key = 175 +
            // n. For example, key 190 is {6, 15}.
            dictionary.Add(175, new byte[] { 6, 0 });
            dictionary.Add(176, new byte[] { 6, 1 });
            dictionary.Add(177, new byte[] { 6, 2 });
            dictionary.Add(178, new byte[] { 6, 3 });
            dictionary.Add(179, new byte[] { 6, 4 });
            dictionary.Add(180, new byte[] { 6, 5 });
            dictionary.Add(181, new byte[] { 6, 6 });
            dictionary.Add(182, new byte[] { 6, 7 });
            dictionary.Add(183, new byte[] { 6, 8 });
            dictionary.Add(184, new byte[] { 6, 9 });
            dictionary.Add(185, new byte[] { 6, 10 });
            dictionary.Add(186, new byte[] { 6, 11 });
            dictionary.Add(187, new byte[] { 6, 12 });
            dictionary.Add(188, new byte[] { 6, 13 });
            dictionary.Add(189, new byte[] { 6, 14 });
            dictionary.Add(190, new byte[] { 6, 15 });
            dictionary.Add(191, new byte[] { 6, 16 });
            dictionary.Add(192, new byte[] { 6, 17 });
            dictionary.Add(193, new byte[] { 6, 18 });
            dictionary.Add(194, new byte[] { 6, 19 });
            dictionary.Add(195, new byte[] { 6, 20 });
            dictionary.Add(196, new byte[] { 6, 21 });
            // Run with first byte 7: 17 entries, keys 197 to 213, second byte 0 to 16. For
            // instance, key 205 gives 205 − 197 = 8, so it maps to {7, 8}.
            dictionary.Add(197, new byte[] { 7, 0 });
            dictionary.Add(198, new byte[] { 7, 1 });
            dictionary.Add(199, new byte[] { 7, 2 });
            dictionary.Add(200, new byte[] { 7, 3 });
            dictionary.Add(201, new byte[] { 7, 4 });
            dictionary.Add(202, new byte[] { 7, 5 });
            dictionary.Add(203, new byte[] { 7, 6 });
            dictionary.Add(204, new byte[] { 7, 7 });
            dictionary.Add(205, new byte[] { 7, 8 });
            dictionary.Add(206, new byte[] { 7, 9 });
            dictionary.Add(207, new byte[] { 7, 10 });
            dictionary.Add(208, new byte[] { 7, 11 });
            dictionary.Add(209, new byte[] { 7, 12 });
            dictionary.Add(210, new byte[] { 7, 13 });
            dictionary.Add(211, new byte[] { 7, 14 });
            dictionary.Add(212, new byte[] { 7, 15 });
            dictionary.Add(213, new byte[] { 7, 16 });
            // Run with first byte 8: keys 214 to 245, second byte 0 to 31, 32 entries with no
            // skips. So key 230 is {8, 16}.
            dictionary.Add(214, new byte[] { 8, 0 });
            dictionary.Add(215, new byte[] { 8, 1 });
            dictionary.Add(216, new byte[] { 8, 2 });
            dictionary.Add(217, new byte[] { 8, 3 });
            dictionary.Add(218, new byte[] { 8, 4 });
            dictionary.Add(219, new byte[] { 8, 5 });
            dictionary.Add(220, new byte[] { 8, 6 });
            dictionary.Add(221, new byte[] { 8, 7 });
            dictionary.Add(222, new byte[] { 8, 8 });
            dictionary.Add(223, new byte[] { 8, 9 });
            dictionary.Add(224, new byte[] { 8, 10 });
            dictionary.Add(225, new byte[] { 8, 11 });
            dictionary.Add(226, new byte[] { 8, 12 });
            dictionary.Add(227, new byte[] { 8, 13 });
            dictionary.Add(228, new byte[] { 8, 14 });
            dictionary.Add(229, new byte[] { 8, 15 });
            dictionary.Add(230, new byte[] { 8, 16 });
            dictionary.Add(231, new byte[] { 8, 17 });
            dictionary.Add(232, new byte[] { 8, 18 });
            dictionary.Add(233, new byte[] { 8, 19 });
            dictionary.Add(234, new byte[] { 8, 20 });
            dictionary.Add(235, new byte[] { 8, 21 });
            dictionary.Add(236, new byte[] { 8, 22 });
            dictionary.Add(237, new byte[] { 8, 23 });
            dictionary.Add(238, new byte[] { 8, 24 });
            dictionary.Add(239, new byte[] { 8, 25 });
            dictionary.Add(240, new byte[] { 8, 26 });
            dictionary.Add(241, new byte[] { 8, 27 });
            dictionary.Add(242, new byte[] { 8, 28 });
            dictionary.Add(243, new byte[] { 8, 29 });
            dictionary.Add(244, new byte[] { 8, 30 });
            dictionary.Add(245, new byte[] { 8, 31 });
            // The run with first byte 9 is the longest in the table, 48 entries from key 246 to
            // key 293. Second bytes 0 to 37 follow key = 246 + n, so key 283 is {9, 37}.
            dictionary.Add(246, new byte[] { 9, 0 });
            dictionary.Add(247, new byte[] { 9, 1 });
            dictionary.Add(248, new byte[] { 9, 2 });
            dictionary.Add(249, new byte[] { 9, 3 });
            dictionary.Add(250, new byte[] { 9, 4 });
            dictionary.Add(251, new byte[] { 9, 5 });
            dictionary.Add(252, new byte[] { 9, 6 });
            dictionary.Add(253, new byte[] { 9, 7 });
            dictionary.Add(254, new byte[] { 9, 8 });
            dictionary.Add(255, new byte[] { 9, 9 });
            dictionary.Add(256, new byte[] { 9, 10 });
            dictionary.Add(257, new byte[] { 9, 11 });
            dictionary.Add(258, new byte[] { 9, 12 });
            dictionary.Add(259, new byte[] { 9, 13 });
            dictionary.Add(260, new byte[] { 9, 14 });
            dictionary.Add(261, new byte[] { 9, 15 });
            dictionary.Add(262, new byte[] { 9, 16 });
            dictionary.Add(263, new byte[] { 9, 17 });
            dictionary.Add(264, new byte[] { 9, 18 });
            dictionary.Add(265, new byte[] { 9, 19 });
            dictionary.Add(266, new byte[] { 9, 20 });
            dictionary.Add(267, new byte[] { 9, 21 });
            dictionary.Add(268, new byte[] { 9, 22 });
            dictionary.Add(269, new byte[] { 9, 23 });
            dictionary.Add(270, new byte[] { 9, 24 });
            dictionary.Add(271, new byte[] { 9, 25 });
            dictionary.Add(272, new byte[] { 9, 26 });
            dictionary.Add(273, new byte[] { 9, 27 });
            dictionary.Add(274, new byte[] { 9, 28 });
            dictionary.Add(275, new byte[] { 9, 29 });
            dictionary.Add(276, new byte[] { 9, 30 });
            dictionary.Add(277, new byte[] { 9, 31 });
            dictionary.Add(278, new byte[] { 9, 32 });
            dictionary.Add(279, new byte[] { 9, 33 });
            dictionary.Add(280, new byte[] { 9, 34 });
            dictionary.Add(281, new byte[] { 9, 35 });
            dictionary.Add(282, new byte[] { 9, 36 });
            dictionary.Add(283, new byte[] { 9, 37 });
            // There is no entry for {9, 38}. From here the second byte runs from 39 to 48 and the
            // key is 245 + n, so {9, 39} is key 284 and {9, 48} is key 293.
            dictionary.Add(284, new byte[] { 9, 39 });
            dictionary.Add(285, new byte[] { 9, 40 });
            dictionary.Add(286, new byte[] { 9, 41 });
            dictionary.Add(287, new byte[] { 9, 42 });
            dictionary.Add(288, new byte[] { 9, 43 });
            dictionary.Add(289, new byte[] { 9, 44 });
            dictionary.Add(290, new byte[] { 9, 45 });
            dictionary.Add(291, new byte[] { 9, 46 });
            dictionary.Add(292, new byte[] { 9, 47 });
            dictionary.Add(293, new byte[] { 9, 48 });
            // Run with first byte 10: keys 294 to 339, second byte 0 to 45, 46 entries. This is
            // the highest second byte in any run without skips. The highest second byte anywhere
            // in the table is 48 and the highest first byte is 25, so every value fits in a byte
            // without wrapping.
            dictionary.Add(294, new byte[] { 10, 0 });
            dictionary.Add(295, new byte[] { 10, 1 });
            dictionary.Add(296, new byte[] { 10, 2 });
            dictionary.Add(297, new byte[] { 10, 3 });
            dictionary.Add(298, new byte[] { 10, 4 });
            dictionary.Add(299, new byte[] { 10, 5 });
            dictionary.Add(300, new byte[] { 10, 6 });
            dictionary.Add(301, new byte[] { 10, 7 });
            dictionary.Add(302, new byte[] { 10, 8 });
            dictionary.Add(303, new byte[] { 10, 9 });
            dictionary.Add(304, new byte[] { 10, 10 });
            dictionary.Add(305, new byte[] { 10, 11 });
            dictionary.Add(306, new byte[] { 10, 12 });
            dictionary.Add(307, new byte[] { 10, 13 });
            dictionary.Add(308, new byte[] { 10, 14 });
            dictionary.Add(309, new byte[] { 10, 15 });
            dictionary.Add(310, new byte[] { 10, 16 });
            dictionary.Add(311, new byte[] { 10, 17 });
            dictionary.Add(312, new byte[] { 10, 18 });
            dictionary.Add(313, new byte[] { 10, 19 });
            dictionary.Add(314, new byte[] { 10, 20 });
            dictionary.Add(315, new byte[] { 10, 21 });
            dictionary.Add(316, new byte[] { 10, 22 });
            dictionary.Add(317, new byte[] { 10, 23 });
            dictionary.Add(318, new byte[] { 10, 24 });
            dictionary.Add(319, new byte[] { 10, 25 });
            dictionary.Add(320, new byte[] { 10, 26 });
            dictionary.Add(321, new byte[] { 10, 27 });
            dictionary.Add(322, new byte[] { 10, 28 });
            dictionary.Add(323, new byte[] { 10, 29 });
            dictionary.Add(324, new byte[] { 10, 30 });
            dictionary.Add(325, new byte[] { 10, 31 });
            dictionary.Add(326, new byte[] { 10, 32 });
            dictionary.Add(327, new byte[] { 10, 33 });
            dictionary.Add(328, new byte[] { 10, 34 });
            dictionary.Add(329, new byte[] { 10, 35 });
            dictionary.Add(330, new byte[] { 10, 36 });
            dictionary.Add(331, new byte[] { 10, 37 });
            dictionary.Add(332, new byte[] { 10, 38 });
            dictionary.Add(333, new byte[] { 10, 39 });
            dictionary.Add(334, new byte[] { 10, 40 });
            dictionary.Add(335, new byte[] { 10, 41 });
            dictionary.Add(336, new byte[] { 10, 42 });
            dictionary.Add(337, new byte[] { 10, 43 });
            dictionary.Add(338, new byte[] { 10, 44 });
            dictionary.Add(339, new byte[] { 10, 45 });
            // Run with first byte 11: keys 340 to 369, second byte 0 to 29, 30 entries, key = 340
            // + n. For example, {11, 15} is key 355.
            dictionary.Add(340, new byte[] { 11, 0 });
            dictionary.Add(341, new byte[] { 11, 1 });
            dictionary.Add(342, new byte[] { 11, 2 });
            dictionary.Add(343, new byte[] { 11, 3 });
            dictionary.Add(344, new byte[] { 11, 4 });
            dictionary.Add(345, new byte[] { 11, 5 });
            dictionary.Add(346, new byte[] { 11, 6 });
            dictionary.Add(347, new byte[] { 11, 7 });
            dictionary.Add(348, new byte[] { 11, 8 });
            dictionary.Add(349, new byte[] { 11, 9 });
            dictionary.Add(350, new byte[] { 11, 10 });
            dictionary.Add(351, new byte[] { 11, 11 });
            dictionary.Add(352, new byte[] { 11, 12 });
            dictionary.Add(353, new byte[] { 11, 13 });
            dictionary.Add(354, new byte[] { 11, 14 });
            dictionary.Add(355, new byte[] { 11, 15 });
            dictionary.Add(356, new byte[] { 11, 16 });
            dictionary.Add(357, new byte[] { 11, 17 });
            dictionary.Add(358, new byte[] { 11, 18 });
            dictionary.Add(359, new byte[] { 11, 19 });
            dictionary.Add(360, new byte[] { 11, 20 });
            dictionary.Add(361, new byte[] { 11, 21 });
            dictionary.Add(362, new byte[] { 11, 22 });
            dictionary.Add(363, new byte[] { 11, 23 });
            dictionary.Add(364, new byte[] { 11, 24 });
            dictionary.Add(365, new byte[] { 11, 25 });
            dictionary.Add(366, new byte[] { 11, 26 });
            dictionary.Add(367, new byte[] { 11, 27 });
            dictionary.Add(368, new byte[] { 11, 28 });
            dictionary.Add(369, new byte[] { 11, 29 });
            // Run with first byte 12: 14 entries, keys 370 to 383, second byte 0 to 13.
            dictionary.Add(370, new byte[] { 12, 0 });
            dictionary.Add(371, new byte[] { 12, 1 });
            dictionary.Add(372, new byte[] { 12, 2 });
            dictionary.Add(373, new byte[] { 12, 3 });
            dictionary.Add(374, new byte[] { 12, 4 });
            dictionary.Add(375, new byte[] { 12, 5 });
            dictionary.Add(376, new byte[] { 12, 6 });
            dictionary.Add(377, new byte[] { 12, 7 });
            dictionary.Add(378, new byte[] { 12, 8 });
            dictionary.Add(379, new byte[] { 12, 9 });
            dictionary.Add(380, new byte[] { 12, 10 });
            dictionary.Add(381, new byte[] { 12, 11 });
            dictionary.Add(382, new byte[] { 12, 12 });
            dictionary.Add(383, new byte[] { 12, 13 });
            // Run with first byte 13: keys 384 to 398, second byte 0 to 14, 15 entries. Key 390
            // gives 390 − 384 = 6, so it maps to {13, 6}.
            dictionary.Add(384, new byte[] { 13, 0 });
            dictionary.Add(385, new byte[] { 13, 1 });
            dictionary.Add(386, new byte[] { 13, 2 });
            dictionary.Add(387, new byte[] { 13, 3 });
            dictionary.Add(388, new byte[] { 13, 4 });
            dictionary.Add(389, new byte[] { 13, 5 });
            dictionary.Add(390, new byte[] { 13, 6 });
            dictionary.Add(391, new byte[] { 13, 7 });
            dictionary.Add(392, new byte[] { 13, 8 });
            dictionary.Add(393, new byte[] { 13, 9 });
            dictionary.Add(394, new byte[] { 13, 10 });
            dictionary.Add(395, new byte[] { 13, 11 });
            dictionary.Add(396, new byte[] { 13, 12 });
            dictionary.Add(397, new byte[] { 13, 13 });
            dictionary.Add(398, new byte[] { 13, 14 });
            // Run with first byte 14: keys 399 to 429, second byte 0 to 30, 31 entries, key = 399
            // + n.
            dictionary.Add(399, new byte[] { 14, 0 });
            dictionary.Add(400, new byte[] { 14, 1 });
            dictionary.Add(401, new byte[] { 14, 2 });
            dictionary.Add(402, new byte[] { 14, 3 });
            dictionary.Add(403, new byte[] { 14, 4 });
            dictionary.Add(404, new byte[] { 14, 5 });
            dictionary.Add(405, new byte[] { 14, 6 });
            dictionary.Add(406, new byte[] { 14, 7 });
            dictionary.Add(407, new byte[] { 14, 8 });
            dictionary.Add(408, new byte[] { 14, 9 });
            dictionary.Add(409, new byte[] { 14, 10 });
            dictionary.Add(410, new byte[] { 14, 11 });
            dictionary.Add(411, new byte[] { 14, 12 });
            dictionary.Add(412, new byte[] { 14, 13 });
            dictionary.Add(413, new byte[] { 14, 14 });
            dictionary.Add(414, new byte[] { 14, 15 });
            dictionary.Add(415, new byte[] { 14, 16 });
            dictionary.Add(416, new byte[] { 14, 17 });
            dictionary.Add(417, new byte[] { 14, 18 });
            dictionary.Add(418, new byte[] { 14, 19 });
            dictionary.Add(419, new byte[] { 14, 20 });
            dictionary.Add(420, new byte[] { 14, 21 });
            dictionary.Add(421, new byte[] { 14, 22 });
            dictionary.Add(422, new byte[] { 14, 23 });
            dictionary.Add(423, new byte[] { 14, 24 });
            dictionary.Add(424, new byte[] { 14, 25 });
            dictionary.Add(425, new byte[] { 14, 26 });
            dictionary.Add(426, new byte[] { 14, 27 });
            dictionary.Add(427, new byte[] { 14, 28 });
            dictionary.Add(428, new byte[] { 14, 29 });
            dictionary.Add(429, new byte[] { 14, 30 });
            // The run with first byte 15 is the only run whose second byte does not start at 0. It
            // begins with {15, 1} at key 430, so the key is 429 + n up to {15, 11} at key 440.
            // There is no entry for {15, 0}.
            dictionary.Add(430, new byte[] { 15, 1 });
            dictionary.Add(431, new byte[] { 15, 2 });
            dictionary.Add(432, new byte[] { 15, 3 });
            dictionary.Add(433, new byte[] { 15, 4 });
            dictionary.Add(434, new byte[] { 15, 5 });
            dictionary.Add(435, new byte[] { 15, 6 });
            dictionary.Add(436, new byte[] { 15, 7 });
            dictionary.Add(437, new byte[] { 15, 8 });
            dictionary.Add(438, new byte[] { 15, 9 });
            dictionary.Add(439, new byte[] { 15, 10 });
            dictionary.Add(440, new byte[] { 15, 11 });
            // The second byte jumps from 11 to 19 for the last entry of the run, key 441. That
            // gives 12 entries with first byte 15.
            dictionary.Add(441, new byte[] { 15, 19 });
            // Run with first byte 16: keys 442 to 455, second byte 0 to 13, 14 entries.
            dictionary.Add(442, new byte[] { 16, 0 });
            dictionary.Add(443, new byte[] { 16, 1 });
            dictionary.Add(444, new byte[] { 16, 2 });
            dictionary.Add(445, new byte[] { 16, 3 });
            dictionary.Add(446, new byte[] { 16, 4 });
            dictionary.Add(447, new byte[] { 16, 5 });
            dictionary.Add(448, new byte[] { 16, 6 });
            dictionary.Add(449, new byte[] { 16, 7 });
            dictionary.Add(450, new byte[] { 16, 8 });
            dictionary.Add(451, new byte[] { 16, 9 });
            dictionary.Add(452, new byte[] { 16, 10 });
            dictionary.Add(453, new byte[] { 16, 11 });
            dictionary.Add(454, new byte[] { 16, 12 });
            dictionary.Add(455, new byte[] { 16, 13 });
            // The first byte goes from 16 straight to 18, so no key maps to a pair starting with
            // 17. This run covers keys 456 to 480, second byte 0 to 24, 25 entries.
            dictionary.Add(456, new byte[] { 18, 0 });
            dictionary.Add(457, new byte[] { 18, 1 });
            dictionary.Add(458, new byte[] { 18, 2 });
            dictionary.Add(459, new byte[] { 18, 3 });
            dictionary.Add(460, new byte[] { 18, 4 });
            dictionary.Add(461, new byte[] { 18, 5 });
            dictionary.Add(462, new byte[] { 18, 6 });
            dictionary.Add(463, new byte[] { 18, 7 });
            dictionary.Add(464, new byte[] { 18, 8 });
            dictionary.Add(465, new byte[] { 18, 9 });
            dictionary.Add(466, new byte[] { 18, 10 });
            dictionary.Add(467, new byte[] { 18, 11 });
            dictionary.Add(468, new byte[] { 18, 12 });
            dictionary.Add(469, new byte[] { 18, 13 });
            dictionary.Add(470, new byte[] { 18, 14 });
            dictionary.Add(471, new byte[] { 18, 15 });
            dictionary.Add(472, new byte[] { 18, 16 });
            dictionary.Add(473, new byte[] { 18, 17 });
            dictionary.Add(474, new byte[] { 18, 18 });
            dictionary.Add(475, new byte[] { 18, 19 });
            dictionary.Add(476, new byte[] { 18, 20 });
            dictionary.Add(477, new byte[] { 18, 21 });
            dictionary.Add(478, new byte[] { 18, 22 });
            dictionary.Add(479, new byte[] { 18, 23 });
            dictionary.Add(480, new byte[] { 18, 24 });
            // The run with first byte 19 starts at key 481. Second bytes 0 to 32 follow key = 481
            // + n and end with {19, 32} at key 513.
            dictionary.Add(481, new byte[] { 19, 0 });
            dictionary.Add(482, new byte[] { 19, 1 });
            dictionary.Add(483, new byte[] { 19, 2 });
            dictionary.Add(484, new byte[] { 19, 3 });
            dictionary.Add(485, new byte[] { 19, 4 });
            dictionary.Add(486, new byte[] { 19, 5 });
            dictionary.Add(487, new byte[] { 19, 6 });
            dictionary.Add(488, new byte[] { 19, 7 });
            dictionary.Add(489, new byte[] { 19, 8 });
            dictionary.Add(490, new byte[] { 19, 9 });
            dictionary.Add(491, new byte[] { 19, 10 });
            dictionary.Add(492, new byte[] { 19, 11 });
            dictionary.Add(493, new byte[] { 19, 12 });
            dictionary.Add(494, new byte[] { 19, 13 });
            dictionary.Add(495, new byte[] { 19, 14 });
            dictionary.Add(496, new byte[] { 19, 15 });
            dictionary.Add(497, new byte[] { 19, 16 });
            dictionary.Add(498, new byte[] { 19, 17 });
            dictionary.Add(499, new byte[] { 19, 18 });
            dictionary.Add(500, new byte[] { 19, 19 });
            dictionary.Add(501, new byte[] { 19, 20 });
            dictionary.Add(502, new byte[] { 19, 21 });
            dictionary.Add(503, new byte[] { 19, 22 });
            dictionary.Add(504, new byte[] { 19, 23 });
            dictionary.Add(505, new byte[] { 19, 24 });
            dictionary.Add(506, new byte[] { 19, 25 });
            dictionary.Add(507, new byte[] { 19, 26 });
            dictionary.Add(508, new byte[] { 19, 27 });
            dictionary.Add(509, new byte[] { 19, 28 });
            dictionary.Add(510, new byte[] { 19, 29 });
            dictionary.Add(511, new byte[] { 19, 30 });
            dictionary.Add(512, new byte[] { 19, 31 });
            dictionary.Add(513, new byte[] { 19, 32 });
            // The second byte jumps from 32 to 35, with no entries for {19, 33} or {19, 34}. The
            // rest of the run uses key = 479 + n, so {19, 35} is key 514 and {19, 43} is key 522.
            // The run has 42 entries.
            dictionary.Add(514, new byte[] { 19, 35 });
            dictionary.Add(515, new byte[] { 19, 36 });
            dictionary.Add(516, new byte[] { 19, 37 });
            dictionary.Add(517, new byte[] { 19, 38 });
            dictionary.Add(518, new byte[] { 19, 39 });
            dictionary.Add(519, new byte[] { 19, 40 });
            dictionary.Add(520, new byte[] { 19, 41 });
            dictionary.Add(521, new byte[] { 19, 42 });
            dictionary.Add(522, new byte[] { 19, 43 });
            // Run with first byte 20: keys 523 to 545, second byte 0 to 22, 23 entries.
            dictionary.Add(523, new byte[] { 20, 0 });
            dictionary.Add(524, new byte[] { 20, 1 });
            dictionary.Add(525, new byte[] { 20, 2 });
            dictionary.Add(526, new byte[] { 20, 3 });
            dictionary.Add(527, new byte[] { 20, 4 });
            dictionary.Add(528, new byte[] { 20, 5 });
            dictionary.Add(529, new byte[] { 20, 6 });
            dictionary.Add(530, new byte[] { 20, 7 });
            dictionary.Add(531, new byte[] { 20, 8 });
            dictionary.Add(532, new byte[] { 20, 9 });
            dictionary.Add(533, new byte[] { 20, 10 });
            dictionary.Add(534, new byte[] { 20, 11 });
            dictionary.Add(535, new byte[] { 20, 12 });
            dictionary.Add(536, new byte[] { 20, 13 });
            dictionary.Add(537, new byte[] { 20, 14 });
            dictionary.Add(538, new byte[] { 20, 15 });
            dictionary.Add(539, new byte[] { 20, 16 });
            dictionary.Add(540, new byte[] { 20, 17 });
            dictionary.Add(541, new byte[] { 20, 18 });
            dictionary.Add(542, new byte[] { 20, 19 });
            dictionary.Add(543, new byte[] { 20, 20 });
            dictionary.Add(544, new byte[] { 20, 21 });
            dictionary.Add(545, new byte[] { 20, 22 });
            // The first byte jumps from 20 to 25, so no pair begins with 21, 22, 23 or 24. This
            // last run has 30 entries, keys 546 to 575, second byte 0 to 29, key = 546 + n.
            dictionary.Add(546, new byte[] { 25, 0 });
            dictionary.Add(547, new byte[] { 25, 1 });
            dictionary.Add(548, new byte[] { 25, 2 });
            dictionary.Add(549, new byte[] { 25, 3 });
            dictionary.Add(550, new byte[] { 25, 4 });
            dictionary.Add(551, new byte[] { 25, 5 });
            dictionary.Add(552, new byte[] { 25, 6 });
            dictionary.Add(553, new byte[] { 25, 7 });
            dictionary.Add(554, new byte[] { 25, 8 });
            dictionary.Add(555, new byte[] { 25, 9 });
            dictionary.Add(556, new byte[] { 25, 10 });
            dictionary.Add(557, new byte[] { 25, 11 });
            dictionary.Add(558, new byte[] { 25, 12 });
            dictionary.Add(559, new byte[] { 25, 13 });
            dictionary.Add(560, new byte[] { 25, 14 });
            dictionary.Add(561, new byte[] { 25, 15 });
            dictionary.Add(562, new byte[] { 25, 16 });
            dictionary.Add(563, new byte[] { 25, 17 });
            dictionary.Add(564, new byte[] { 25, 18 });
            dictionary.Add(565, new byte[] { 25, 19 });
            dictionary.Add(566, new byte[] { 25, 20 });
            dictionary.Add(567, new byte[] { 25, 21 });
            dictionary.Add(568, new byte[] { 25, 22 });
            dictionary.Add(569, new byte[] { 25, 23 });
            dictionary.Add(570, new byte[] { 25, 24 });
            dictionary.Add(571, new byte[] { 25, 25 });
            dictionary.Add(572, new byte[] { 25, 26 });
            dictionary.Add(573, new byte[] { 25, 27 });
            dictionary.Add(574, new byte[] { 25, 28 });
            // The last entry makes key 575, mapped to {25, 29}, the highest key, for a total of
            // 576 entries. A key below 0 or above 575 is absent: the indexer throws
            // KeyNotFoundException for it, and TryGetValue returns false.
            dictionary.Add(575, new byte[] { 25, 29 });
        }
    }
}
