/*
 * Builds a checkable menu tree from the labelled controls in a group box and keeps a static list
 * of selected menu ids in step with the tree's check boxes. InitTreeMenu turns each control's
 * "first:second" text into a top-level node. Two pairs of recursive helpers spread check state.
 * ParentChkStatus with TreeViewCheckChildren clears branches, and ParentChkStatus2 with
 * TreeViewCheckChildren2 checks them. TreeViewNodeParent, InitCheckBoxBefore and
 * InitCheckBoxChecked add or remove ids in listMenuTransmitData, each id read from a node's Tag
 * through GetControlInfo, which drops everything from the first '-' on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelnoVio.Common;
using DSkin.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 模块菜单选择
    /// </summary>
    public partial class FrmModelMenu : FrmBase
    {
        bool checkClear = false;

        /// <summary>
        /// Static, so the selected ids are shared by every instance of the form and outlive a
        /// closed form; each add below checks Contains first, so an id appears at most once.
        /// </summary>
        public static List<string> listMenuTransmitData = new List<string>();
        private void InitTreeMenu()
        {
            // Each control's Text must contain a ':'; without one msgStr[1] is out of range and
            // the loop throws.
            foreach (Control care in this.groupControl1.Controls)
            {
                string[] msgStr = care.Text.Split(':');
                DSkinTreeViewNode node = new DSkinTreeViewNode(msgStr[0], msgStr[1]);
                this.treeDSkin1.Nodes.Add(node);
                // After the split the control shows only the part after the first colon, e.g.
                // "A:Orders" becomes "Orders"; anything after a second colon is dropped from both
                // the node and the control.
                care.Text = msgStr[1];
                // A control with no Tag still gets its node but is neither parsed nor marked
                // AutoSize.
                if (care.Tag == null)
                {
                    continue;
                }
                // The Tag must be an integer string here and at each level below, otherwise
                // int.Parse throws FormatException.
                int level1Int = int.Parse(care.Tag.ToString());
                List<DSkinTreeViewNode> level2NodeList = new List<DSkinTreeViewNode>();
                foreach (DSkinTreeViewNode level2NodeVar in node.Nodes)
                {
                    // Child nodes with an empty or null Tag (Convert.ToString gives "" for null)
                    // are skipped, so neither they nor their descendants are set to AutoSize.
                    if (Convert.ToString(level2NodeVar.Tag) == "")
                    {
                        continue;
                    }
                    int level2Int = int.Parse(Convert.ToString(level2NodeVar.Tag).ToString());
                    List<DSkinTreeViewNode> level3NodeList = new List<DSkinTreeViewNode>();
                    foreach (DSkinTreeViewNode level3NodeVar in level2NodeVar.Nodes)
                    {
                        if (Convert.ToString(level3NodeVar.Tag).ToString() == "")
                        {
                            continue;
                        }
                        int level3Int = int.Parse(level3NodeVar.Tag.ToString());
                        List<DSkinTreeViewNode> level4NodeList = new List<DSkinTreeViewNode>();
                        foreach (DSkinTreeViewNode level4NodeVar in level3NodeVar.Nodes)
                        {
                            if (Convert.ToString(level4NodeVar.Tag) == "")
                            {
                                continue;
                            }
                            int level4Int = int.Parse(Convert.ToString(level4NodeVar.Tag));
                            level4NodeList.Add(level4NodeVar);
                        }
                        level3NodeList.Add(level3NodeVar);
                        // Only level 2 and level 3 nodes with a non-empty Tag are made AutoSize;
                        // level 4 nodes are only parsed.
                        level3NodeVar.AutoSize = true;
                    }
                    level2NodeList.Add(level2NodeVar);
                    level2NodeVar.AutoSize = true;
                }
                // A top-level node is made AutoSize only when its control had a Tag.
                node.AutoSize = true;
            }
        }

        /// <summary>
        /// 如果有子分支选中，父一定是选中
        /// </summary>
        /// <param name="root"></param>
        private void ParentChkStatus(DSkinTreeViewNode root)
        {
            // The upward walk stops at a top-level node.
            if (root.Parent == null)
            {
                return;
            }
            List<string> parentSiblingCheckStateList = new List<string>();//父阶层所有的兄弟勾选状态
            foreach (DSkinTreeViewNode node in root.Parent.Nodes)
            {
                // States are compared as the names CheckState.ToString() produces: "Checked",
                // "Indeterminate" or "Unchecked".
                parentSiblingCheckStateList.Add(node.CheckState.ToString());
            }
            // The parent becomes Indeterminate, never Checked, even when every sibling is Checked;
            // siblings [Checked, Unchecked] and [Checked, Checked] both give Indeterminate.
            if (parentSiblingCheckStateList.Contains("Checked") || parentSiblingCheckStateList.Contains("Indeterminate"))
            {
                root.Parent.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                ParentChkStatus(root.Parent);
                return;
            }
            // Reached only when every sibling is Unchecked; the parent and all its descendants are
            // cleared before the walk moves up, so an all-clear branch spreads toward the root.
            if (!parentSiblingCheckStateList.Contains("Checked") && !parentSiblingCheckStateList.Contains("Indeterminate"))
            {
                root.Parent.CheckState = System.Windows.Forms.CheckState.Unchecked;
                root.Parent.Nodes.CheckState = System.Windows.Forms.CheckState.Unchecked;
                foreach (DSkinTreeViewNode node in root.Parent.Nodes)
                {
                    TreeViewCheckChildren(node);
                }
                ParentChkStatus(root.Parent);
                return;
            }
        }

        /// <summary>
        /// 如果所有子分支选中，父一定是选中
        /// </summary>
        /// <param name="root"></param>
        private void ParentChkStatus2(DSkinTreeViewNode root)
        {
            if (root.Parent == null)
            {
                return;
            }
            List<string> parentSiblingCheckStateList = new List<string>();//父阶层所有的兄弟勾选状态
            foreach (DSkinTreeViewNode node in root.Parent.Nodes)
            {
                parentSiblingCheckStateList.Add(node.CheckState.ToString());
            }
            // Mirror of ParentChkStatus: any sibling that is Unchecked or partial makes the parent
            // Indeterminate, so [Checked, Unchecked] gives Indeterminate, and so does [Unchecked,
            // Unchecked].
            if (parentSiblingCheckStateList.Contains("Unchecked") || parentSiblingCheckStateList.Contains("Indeterminate"))
            {
                root.Parent.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                ParentChkStatus2(root.Parent);
                return;
            }
            // Reached only when all siblings are Checked; the parent and the whole subtree under
            // it are checked, then the walk goes on to the grandparent.
            if (!parentSiblingCheckStateList.Contains("Unchecked") && !parentSiblingCheckStateList.Contains("Indeterminate"))
            {
                root.Parent.CheckState = System.Windows.Forms.CheckState.Checked;
                root.Parent.Nodes.CheckState = System.Windows.Forms.CheckState.Checked;
                foreach (DSkinTreeViewNode node in root.Parent.Nodes)
                {
                    TreeViewCheckChildren2(node);
                }
                ParentChkStatus2(root.Parent);
                return;
            }
        }

        /// <summary>
        /// 复选框选中事件
        /// </summary>
        /// <param name="root"></param>
        private void TreeViewCheckChildren(DSkinTreeViewNode root)
        {
            // Leaves have nothing to clear; the root's own state is never changed here, only its
            // descendants.
            if (root.Nodes.Count == 0)
            {
                return;
            }
            foreach (DSkinTreeViewNode tn in root.Nodes)
            {
                // Both CheckState and Checked are cleared on every descendant, depth first.
                tn.CheckState = CheckState.Unchecked;
                root.Nodes.CheckState = System.Windows.Forms.CheckState.Unchecked;
                tn.Checked = false;
                TreeViewCheckChildren(tn);
                tn.Checked = false;
            }
        }

        /// <summary>
        /// 复选框选中事件
        /// </summary>
        /// <param name="root"></param>
        private void TreeViewCheckChildren2(DSkinTreeViewNode root)
        {
            if (root.Nodes.Count == 0)
            {
                return;
            }
            foreach (DSkinTreeViewNode tn in root.Nodes)
            {
                // Unlike TreeViewCheckChildren, only CheckState is set here; the Checked property
                // of the descendants is not assigned.
                tn.CheckState = CheckState.Checked;
                root.Nodes.CheckState = System.Windows.Forms.CheckState.Checked;
                TreeViewCheckChildren2(tn);
            }
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        /// <param name="node"></param>
        private void TreeViewNodeParent(DSkinTreeViewNode node)
        {
            // Walks from the node up to the root, deciding at each step whether the parent's id
            // stays in listMenuTransmitData.
            if (node.Parent != null)
            {
                ControlHelpInfo info = GetControlInfo(node.Parent);
                // The parent's id is kept while the node at this level or any of its siblings is
                // checked or partly checked.
                if (node.Checked)
                {
                    if (!listMenuTransmitData.Contains(info.tagid))
                    {
                        listMenuTransmitData.Add(info.tagid);
                    }
                }
                else
                {
                    bool siblingChecked = false;
                    // The sibling list includes the node itself, so a node that is not Checked but
                    // still Indeterminate keeps its parent's id.
                    foreach (DSkinTreeViewNode sibling in node.Parent.Nodes)
                    {
                        if (sibling.Checked || sibling.CheckState != CheckState.Unchecked)
                        {
                            siblingChecked = true;
                        }
                    }
                    if (!siblingChecked && listMenuTransmitData.Contains(info.tagid))
                    {
                        listMenuTransmitData.Remove(info.tagid);
                    }
                }

                // At the next level the parent's own Checked flag and its siblings decide for the
                // grandparent.
                TreeViewNodeParent(node.Parent);
            }
        }

        /// <summary>
        /// 复选框选中前的事件处理，应用与调用JS方式的应用的包括该类中操作权限的初始化等
        /// </summary>
        /// <param name="node">节点</param>
        public void InitCheckBoxBefore(DSkinTreeViewNode node)
        {
            // Adds or removes only this node's own id; ancestors are handled by
            // TreeViewNodeParent. The logic matches InitCheckBoxChecked line for line.
            ControlHelpInfo info = GetControlInfo(node);
            if (node.Checked)
            {
                if (!listMenuTransmitData.Contains(info.tagid))
                {
                    listMenuTransmitData.Add(info.tagid);
                }
            }
            else
            {
                if (listMenuTransmitData.Contains(info.tagid))
                {
                    listMenuTransmitData.Remove(info.tagid);
                }
            }
        }

        /// <summary>
        /// 复选框选中的事件处理方法
        /// </summary>
        /// <param name="node">节点</param>
        public void InitCheckBoxChecked(DSkinTreeViewNode node)
        {
            // Same add-or-remove rule as InitCheckBoxBefore, keyed on the node's Checked flag.
            ControlHelpInfo info = GetControlInfo(node);
            if (node.Checked)
            {
                if (!listMenuTransmitData.Contains(info.tagid))
                {
                    listMenuTransmitData.Add(info.tagid);
                }
            }
            else
            {
                if (listMenuTransmitData.Contains(info.tagid))
                {
                    listMenuTransmitData.Remove(info.tagid);
                }
            }
        }

        #region

        //获取一个树节点的相关信息
        /// <summary>
        /// 获取一个树节点的相关信息
        /// </summary>
        /// <param name="t">树节点</param>
        /// <returns>树节点信息</returns>
        public ControlHelpInfo GetControlInfo(DSkinTreeViewNode t)
        {
            // A null node yields an empty info whose tagid is "".
            if (t == null)
            {
                return new ControlHelpInfo();
            }
            string strText = t.Text.Trim();
            // Convert.ToString turns a null Tag into "", which falls through to the empty result
            // below.
            string tagid = Convert.ToString(t.Tag);
            int index = tagid.IndexOf('-');
            // Only the part before the first '-' is kept, e.g. Tag "12-3" gives "12"; a leading
            // '-' (index 0) leaves the tag whole, so "-5" stays "-5".
            if (index > 0)
            {
                tagid = tagid.Substring(0, index);
            }
            ControlHelpInfo info;
            if (tagid == "")
            {
                info = new ControlHelpInfo();
                return info;
            }
            // Every tagged node is reported as a menu with ins and upd 0 and check false; only the
            // empty result has nodeIsMenu false.
            info = new ControlHelpInfo(strText, tagid, 0, 0, false, true);
            return info;
        }

        #endregion

        /// <summary>
        /// 控件相关信息对象
        /// </summary>
        public class ControlHelpInfo
        {
            /// <summary>
            /// 控件相关信息数组
            /// </summary>
            /// <param name="text">控件名称</param>
            /// <param name="tagid">数据库主键</param>
            /// <param name="ins">新增或修改权限</param>
            /// <param name="upd">修改权限</param>
            /// <param name="fillColor">颜色填充</param>
            /// <param name="IsMenu">是否为菜单</param>
            public ControlHelpInfo(string text, string tagid, int ins, int upd, bool fillColor, bool IsMenu)
            {
                // The fillColor argument ends up in the check field.
                this.text = text;
                this.tagid = tagid;
                this.ins = ins;
                this.upd = upd;
                this.check = fillColor;
                this.nodeIsMenu = IsMenu;
            }

            /// <summary>
            /// 控件相关信息数组
            /// </summary>
            public ControlHelpInfo()
            {
                // Empty instance returned for null or untagged nodes; callers can tell it apart by
                // its tagid of "".
                this.text = "";
                this.tagid = "";
                this.ins = 0;
                this.upd = 0;
                this.check = false;
                this.nodeIsMenu = false;
            }

            /// <summary>
            /// 控件名称
            /// </summary>
            public string text;
            /// <summary>
            /// 数据库名称
            /// </summary>
            public string tagid;
            /// <summary>
            /// 新增或修改权限
            /// </summary>
            public int ins;
            /// <summary>
            /// 修改权限
            /// </summary>
            public int upd;
            /// <summary>
            /// 是否选中
            /// </summary>
            public bool check;
            /// <summary>
            /// 是否为菜单
            /// </summary>
            public bool nodeIsMenu;
        }

        /// <summary>
        /// 操作后返回的父节点
        /// </summary>
        public DSkinTreeViewNode ParentNode;

        /// <summary>
        /// 当前操作的节点的勾选状态
        /// </summary>
        public CheckState ParentNodeIsChecked;

        /// <summary>
        /// 子节点选中状态
        /// </summary>
        public CheckState ChildCheckState;

        /// <summary>
        /// 层次字段长度
        /// </summary>
        public int tagLen = 4;
    }
}
