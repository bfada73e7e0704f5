/*
 * Builds a tree of permission keys, marks the keys a user holds and reads the checked keys back.
 * InitSecurity must run first: it rebuilds the tree and fills _NodeList, the key-to-node map that
 * LoadList and GetCheckedList use. Clicking a node's label sets it and all its descendants to one
 * state, and AfterCheck swaps the node image to show that state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace rental.Master
{
    public partial class UserSecurity : UserControl
    {
        /// <summary>
        /// True while code sets Checked in bulk; BeforeCheck then skips its cascade so descendants
        /// are not walked again.
        /// </summary>
        private bool _Loading = false;
        /// <summary>
        /// Maps each permission key to its node; the keys are what is stored per user, the captions
        /// are display only.
        /// </summary>
        private Dictionary<string, TreeNode> _NodeList = new Dictionary<string, TreeNode>();
        public UserSecurity()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds one subtree per AccountGroup row in _auto_id order. With owner k and _auto_id 7 the
        /// group node is k-group-7, with children -pay-add-only, -pay (holding -add, -edit,
        /// -delete, -print), -exp-add-only, -exp (holding those four plus -import) and -report.
        /// </summary>
        private void GenerateGroupKey(EventType pEventType, TreeNode pParent)
        {
            var _OwnerKey = pEventType.ToString().ToLower();
            var _dtGroup = Common.DBController.Fill("select * from [AccountGroup] order by _auto_id");
            foreach (DataRow dr in _dtGroup.Rows)
            {
                var _AutoID = Convert.ToInt64(dr["_auto_id"]);
                var _key = _OwnerKey + "-group-" + _AutoID.ToString();
                var _node_fee_group = AddNode(dr["grp_name"].ToString(), _key, pParent);
                AddNode("繳款", _key + "-pay-add-only", _node_fee_group);
                var _node_fee_pay = AddNode("繳款記錄", _key + "-pay", _node_fee_group);
                AddNode("新增", _key + "-pay-add", _node_fee_pay);
                AddNode("修改", _key + "-pay-edit", _node_fee_pay);
                AddNode("刪除", _key + "-pay-delete", _node_fee_pay);
                AddNode("列印", _key + "-pay-print", _node_fee_pay);
                AddNode("加入應收費用", _key + "-exp-add-only", _node_fee_group);
                var _node_fee_exp = AddNode("應收", _key + "-exp", _node_fee_group);
                AddNode("新增", _key + "-exp-add", _node_fee_exp);
                AddNode("修改", _key + "-exp-edit", _node_fee_exp);
                AddNode("刪除", _key + "-exp-delete", _node_fee_exp);
                AddNode("列印", _key + "-exp-print", _node_fee_exp);
                AddNode("匯入", _key + "-exp-import", _node_fee_exp);
                AddNode("會計報表", _key + "-report", _node_fee_group);
            }
        }
        /// <summary>
        /// Adds four event actions directly under pParent, keyed as owner-event-add, -edit, -delete
        /// and -done.
        /// </summary>
        private void GenerateEventKey(EventType pEventType, TreeNode pParent)
        {
            var _OwnerKey = pEventType.ToString().ToLower();
            AddNode("加入", _OwnerKey + "-event-add", pParent);
            AddNode("更改", _OwnerKey + "-event-edit", pParent);
            AddNode("刪除", _OwnerKey + "-event-delete", pParent);
            AddNode("完成/未完成", _OwnerKey + "-event-done", pParent);
        }
        /// <summary>
        /// Child keys derive from pOwnerKey, not from the parent node's key: owner invoice gives
        /// invoice-add, invoice-edit and invoice-delete under the setup-invoice node.
        /// </summary>
        private void GenerateAccountKey(string pOwnerKey, TreeNode pParent)
        {
            AddNode("新增", pOwnerKey + "-add", pParent);
            AddNode("修改", pOwnerKey + "-edit", pParent);
            AddNode("刪除", pOwnerKey + "-delete", pParent);
        }
        public void InitSecurity()
        {
            // Clearing both the tree and the map keeps them in step on a rebuild; any earlier
            // check state is lost.
            aMainTreeView.Nodes.Clear();
            _NodeList.Clear();
            //CheckInOut
            var _node_checkinout = AddNode("Check In/Out", "setup-checkinout");
            //Room Status
            var _node_roomstatus = AddNode("Room Status", "setup-status");
            var _node_booking = AddNode("Booking", "setup-booking");

            //Invoice
            var _node_invoice = AddNode("Invoice", "setup-invoice");
            GenerateAccountKey("invoice", _node_invoice);
            //Member
            var _node_customer = AddNode("Member", "setup-customer");
            GenerateAccountKey("customer", _node_customer);
            //Room
            var _node_room = AddNode("Room", "setup-room");
            GenerateAccountKey("room", _node_room);
            //Plan
            var _node_plan = AddNode("Plan", "setup-plan");
            GenerateAccountKey("plan", _node_plan);
            //Product
            var _node_product = AddNode("Product", "setup-product");
            GenerateAccountKey("product", _node_product);
            //Room Type
            var _node_room_type = AddNode("Room Type", "setup-room-type");
            //Payment Type
            var _node_pay_type = AddNode("Payment Type", "setup-pay-type");
            //SystemMessage
            var _node_sys_message = AddNode("System Message", "setup-sys-message");
            //編輯剩餘次數
            AddNode("Edit Remain", "edit-remain");

            //Report
            var _node_report = AddNode("Report", "setup-report");
            AddNode("Plan Summary Report", "report-plansum", _node_report);
            AddNode("Check In/Out Report", "report-checkinout", _node_report);
            //系統設定
            var _node_setup = AddNode("System Setup", "setup");
            AddNode("Settings", "setup-other", _node_setup);
            AddNode("User", "setup-user", _node_setup);
        }
        /// <summary>
        /// Only sets nodes to checked, never clears them, so on a tree holding another user's
        /// checks call InitSecurity or CheckAll(false) first. Stored keys with no node in _NodeList
        /// are skipped.
        /// </summary>
        public void LoadList(Int64 pUserAutoID)
        {
            DataTable dt = Common.DBController.Fill(string.Format(@"select * from UserSecurity 
                                                                                where uss_usr_auto_id = {0}", pUserAutoID));
            foreach (DataRow dr in dt.Rows)
            {
                var _key = dr["uss_key"].ToString();
                // Setting Checked from code fires BeforeCheck with an Unknown action, so no
                // cascade runs, while AfterCheck still updates the image.
                if (_NodeList.ContainsKey(_key)) _NodeList[_key].Checked = true;
            }
        }
        public List<string> GetCheckedList()
        {
            // Sorted with the default string comparer; empty when nothing is checked or the tree
            // is not built.
            return _NodeList.Where(_Node => { return _Node.Value.Checked; }).Select(_Node => { return _Node.Key; }).OrderBy(_Node => { return _Node; }).ToList();
        }
        private TreeNode AddNode(string pCaption, string pKey, TreeNode pParent = null)
        {
            TreeNode _node = pParent == null ? aMainTreeView.Nodes.Add(pKey, pCaption) : pParent.Nodes.Add(pKey, pCaption);
            _node.ImageIndex = aCheckState.Images.IndexOfKey("unchecked");
            _node.SelectedImageIndex = aCheckState.Images.IndexOfKey("unchecked");
            _node.Tag = pKey;
            // Indexer assignment: a repeated key replaces the earlier map entry, though both nodes
            // stay in the tree.
            _NodeList[pKey] = _node;
            return _node;
        }
        public void CheckAll(bool pChecked)
        {
            _Loading = true;
            CheckAllNode(pChecked);
            _Loading = false;
        }
        /// <summary>
        /// Sets every node below pParent to pChecked depth-first; with no parent it starts from the
        /// root nodes and covers the whole tree.
        /// </summary>
        private void CheckAllNode(bool pChecked, TreeNode pParent = null)
        {
            if (pParent == null)
            {
                foreach (TreeNode item in aMainTreeView.Nodes)
                {
                    item.Checked = pChecked;
                    CheckAllNode(pChecked, item);
                }
            }
            else
            {
                foreach (TreeNode node in pParent.Nodes)
                {
                    node.Checked = pChecked;
                    CheckAllNode(pChecked, node);
                }
            }
        }
        private void aMainTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
        }
        private void aMainTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked)
            {
                e.Node.ImageIndex = aCheckState.Images.IndexOfKey("checked");
                e.Node.SelectedImageIndex = aCheckState.Images.IndexOfKey("checked");
            }
            else
            {
                e.Node.ImageIndex = aCheckState.Images.IndexOfKey("unchecked");
                e.Node.SelectedImageIndex = aCheckState.Images.IndexOfKey("unchecked");
            }
        }

        private void aMainTreeView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (_Loading) return;

            if (e.Action != TreeViewAction.Unknown)
            {
                // BeforeCheck runs before the state flips, so !Checked is the value the node is
                // about to take, and descendants are given that value. Changes made from code
                // report Unknown and are not cascaded.
                CheckAllNode(!e.Node.Checked, e.Node);
            }
        }
        private void aMainTreeView_Click(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates; converting to client coordinates lets
            // HitTest find the item under the mouse.
            var _hit = aMainTreeView.HitTest(aMainTreeView.PointToClient(Cursor.Position));
            if (_hit.Location == TreeViewHitTestLocations.Label)
            {
                if (_hit.Node != null)
                {
                    _Loading = true;
                    var _node = _hit.Node;
                    if (_node != null)
                    {
                        // The node is toggled by hand and its descendants set to match, with
                        // _Loading on so BeforeCheck does not cascade a second time.
                        _node.Checked = !_node.Checked;
                        CheckAllNode(_node.Checked, _node);
                    }
                    _Loading = false;
                    aMainTreeView.SelectedNode = _hit.Node;
                }
            }
        }

    }
}
